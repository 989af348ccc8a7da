/*
 * Lays out a panel of icon buttons plus a right-hand column of text buttons, and sends every
 * button's click through one shared handler to BaseOp.ButtonItem_Click.
 */
using System;
using System.Windows.Forms;
using MyControls;

namespace customs
{
    /// <summary>
    /// 规费缴费菜单
    /// </summary>
    public partial class UserFee : UserControl 
    {
        #region "类级数据"
        #endregion

        public UserFee()
        {
            // Creates the buttons and wires their Click handlers and the Load event.
            InitializeComponent();
        }

        #region "事件"

        #region "控件事件"

        private void UserFee_Load(object sender, EventArgs e)
        {
        }



        // 工具栏菜单快捷键操作
        private void ButtonItem_Click(object sender, System.EventArgs e)
        {
            // The clicked button is passed on as sender, which is how BaseOp can tell the buttons
            // apart.
            BaseOp.ButtonItem_Click(sender, e);
        }



        #endregion

        #region "私有过程"
        #endregion

        #region "公有过程"

        #endregion

        #region "属性"
        #endregion
        #endregion
    }
}
