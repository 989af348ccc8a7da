/*
 * Clicking Send checks the recipient, then reads the sender, the encrypted password, the server,
 * the port and the SSL flag through Setting. It builds the client and the message inside one try,
 * so a bad port, an unusable address or a failed connection all end in a single failure message.
 * The wait cursor is restored on both the failure path and the success path.
 */
namespace customs
{
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Net.Mail;
    using System.Windows.Forms;
    using StringTable = Resources.StringTable;

    /// <summary>
    /// 发送邮件: sends one message over SMTP with the settings that FrmSetEmail stored, read
    /// under the same keys of the same section.
    /// </summary>
    public class FrmSendMail : FrmBase
    {
        private IContainer components;
        private MyPanel BackPanel;
        private Label label1;
        private Label label2;
        private Label label3;
        private MyTextBox txt_to;
        private MyTextBox txt_subject;
        private MyTextBox txt_body;
        private MyButton Btn_Send;
        private MyButton Btn_Close;

        public FrmSendMail()
        {
            this.InitializeComponent();
        }

        private static string Setting(int id)
        {
            // Every setting is read from the same section, with an empty string passed as the
            // fallback value.
            return BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(id), "");
        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            if (this.txt_to.Text.Trim() == "")
            {
                BaseOp.Msg("请填写收件人！");
                base.ActiveControl = this.txt_to;
                return;
            }
            string from = Setting(0x2eb2);
            // The password is stored encrypted and is decrypted here with a key taken from the
            // string table.
            string password = BaseOp.Decryptdes(Setting(0x2ec6), StringTable.Get(0x7ac));
            string server = Setting(0x2eda);
            string port = Setting(0x2ef2);
            // Only the exact text True, as produced by bool.ToString, turns SSL on; an empty or
            // any other value leaves it off.
            bool ssl = Setting(0x2f06) == true.ToString();
            Cursor cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // int.Parse throws on an empty or non-numeric port; because this runs inside the
                // try, that shows up as the failure message.
                using (SmtpClient client = new SmtpClient(server, int.Parse(port.Trim())))
                using (MailMessage message = new MailMessage(from, this.txt_to.Text.Trim(), this.txt_subject.Text, this.txt_body.Text))
                {
                    client.EnableSsl = ssl;
                    client.Credentials = new NetworkCredential(from, password);
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = cursor;
                // SmtpException keeps the cause (a refused connection, a rejected login) inside.
                BaseOp.Msg("邮件发送失败：" + ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : ""));
                return;
            }
            this.Cursor = cursor;
            BaseOp.Msg("邮件发送成功！");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BackPanel = new MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_to = new MyTextBox();
            this.txt_subject = new MyTextBox();
            this.txt_body = new MyTextBox();
            this.Btn_Send = new MyButton();
            this.Btn_Close = new MyButton();
            this.BackPanel.SuspendLayout();
            base.SuspendLayout();
            this.BackPanel.BackColor = Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.label1);
            this.BackPanel.Controls.Add(this.txt_to);
            this.BackPanel.Controls.Add(this.label2);
            this.BackPanel.Controls.Add(this.txt_subject);
            this.BackPanel.Controls.Add(this.label3);
            this.BackPanel.Controls.Add(this.txt_body);
            this.BackPanel.Controls.Add(this.Btn_Send);
            this.BackPanel.Controls.Add(this.Btn_Close);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.ForeColor = Color.Black;
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "收件人：";
            this.txt_to.Border.Class = "TextBoxBorder";
            this.txt_to.Location = new Point(72, 14);
            this.txt_to.Name = "txt_to";
            this.txt_to.Size = new Size(380, 21);
            this.txt_to.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "主   题：";
            this.txt_subject.Border.Class = "TextBoxBorder";
            this.txt_subject.Location = new Point(72, 44);
            this.txt_subject.Name = "txt_subject";
            this.txt_subject.Size = new Size(380, 21);
            this.txt_subject.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "内   容：";
            this.txt_body.Border.Class = "TextBoxBorder";
            this.txt_body.AcceptsReturn = true;
            this.txt_body.Location = new Point(72, 74);
            this.txt_body.Multiline = true;
            this.txt_body.Name = "txt_body";
            this.txt_body.ScrollBars = ScrollBars.Vertical;
            this.txt_body.Size = new Size(380, 180);
            this.txt_body.TabIndex = 3;
            this.Btn_Send.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Send.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Send.ForeColor = Color.Black;
            this.Btn_Send.Location = new Point(298, 266);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new Size(73, 23);
            this.Btn_Send.TabIndex = 4;
            this.Btn_Send.Text = "发送(&S)";
            this.Btn_Send.UseVisualStyleBackColor = false;
            this.Btn_Send.Click += new EventHandler(this.Btn_Send_Click);
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Close.ForeColor = Color.Black;
            this.Btn_Close.Location = new Point(379, 266);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(73, 23);
            this.Btn_Close.TabIndex = 5;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(470, 302);
            base.Controls.Add(this.BackPanel);
            base.Name = "FrmSendMail";
            this.Text = "发送邮件";
            this.BackPanel.ResumeLayout(false);
            this.BackPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
