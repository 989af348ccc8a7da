/*
 * Shows a flow panel of seven flat buttons, all wired to one click handler that forwards to
 * BaseOp.
 */
using System;
using System.Windows.Forms;

namespace customs
{
    public partial class UserBaseData : UserControl
    {
        public UserBaseData()
        {
            InitializeComponent();
        }

        private void UserBaseData_Load(object sender, EventArgs e)
        {
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // The clicked button is passed on unchanged as sender.
            BaseOp.ButtonItem_Click(sender, e);
        }
    }
}
