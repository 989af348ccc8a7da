using System.Windows.Forms;

namespace customs
{
    /// <summary>
    /// 对话框基类: a fixed window centred on the screen, with no maximize or minimize box.
    /// </summary>
    public class FrmBase : Form
    {
        public FrmBase()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
        }
    }
}
