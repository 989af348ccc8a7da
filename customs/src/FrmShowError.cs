namespace customs
{
    using MyControls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 错误提示: the friendly message above the exception's own message.
    /// </summary>
    public class FrmShowError : FrmBase
    {
        private Label lbl_msg;
        private TextBox txt_detail;
        private MyButton Btn_Ok;

        /// <summary>
        /// Long exception text goes in a read-only scrolling box, and Enter closes the dialog with
        /// OK through the accept button.
        /// </summary>
        public FrmShowError(string showMsg, string detail)
        {
            this.InitializeComponent();
            this.lbl_msg.Text = showMsg;
            this.txt_detail.Text = detail;
        }

        private void InitializeComponent()
        {
            this.lbl_msg = new Label();
            this.txt_detail = new TextBox();
            this.Btn_Ok = new MyButton();
            base.SuspendLayout();
            this.lbl_msg.Location = new Point(12, 12);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new Size(400, 110);
            this.txt_detail.Location = new Point(12, 128);
            this.txt_detail.Multiline = true;
            this.txt_detail.Name = "txt_detail";
            this.txt_detail.ReadOnly = true;
            this.txt_detail.ScrollBars = ScrollBars.Vertical;
            this.txt_detail.Size = new Size(400, 60);
            this.Btn_Ok.DialogResult = DialogResult.OK;
            this.Btn_Ok.Location = new Point(337, 196);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new Size(75, 23);
            this.Btn_Ok.Text = "确定";
            base.AcceptButton = this.Btn_Ok;
            base.ClientSize = new Size(424, 230);
            base.Controls.Add(this.lbl_msg);
            base.Controls.Add(this.txt_detail);
            base.Controls.Add(this.Btn_Ok);
            base.Name = "FrmShowError";
            this.Text = "错误";
            base.ResumeLayout(false);
        }
    }
}
