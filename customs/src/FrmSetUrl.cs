/*
 * Lets the user enter a server domain and port, probe the server over HTTP, and save both values.
 * The probe builds an address from the two text boxes and requests a fixed page. Saving checks
 * that both boxes are filled, writes each value encrypted to the configuration file and closes the
 * dialog. The two paths share only the text boxes: testing writes nothing, and saving makes no
 * request.
 */
namespace customs
{
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that stores the server domain and port in the "customs" section of the configuration
    /// file and can probe the server.
    /// </summary>
    public class FrmSetUrl : FrmBase
    {
        private IContainer components;
        private GroupBox groupBox1;
        private MyTextBox txt_port;
        private MyTextBox txt_url;
        private Label label2;
        private Label label1;
        private MyButton mybutton1;
        private MyButton mybutton2;
        private MyPanel BackPanel;
        private MyButton Btn_Connect;

        public FrmSetUrl()
        {
            this.InitializeComponent();
        }

        private void Btn_Connect_Click(object sender, EventArgs e)
        {
            string url;
            if (this.txt_url.Text.Contains("http://"))
            {
                url = this.txt_url.Text;
            }
            else
            {
                url = "http://" + this.txt_url.Text;
            }
            // The port is appended only when the box is non-empty, so an empty port uses the
            // scheme's default.
            if (this.txt_port.Text.Length > 0)
            {
                url = url + ":" + this.txt_port.Text;
            }
            try
            {
                // The using block disposes the response, closing the connection, whichever message
                // is shown.
                using (WebResponse response = WebRequest.Create(url + "/Report1.aspx").GetResponse())
                {
                    // ContentLength is -1 when the server sends no length, so such a reply is
                    // reported as not normal.
                    if (response.ContentLength > 0)
                    {
                        BaseOp.Msg("服务器测试正常！");
                    }
                    else
                    {
                        BaseOp.Msg("服务器测试未正常！");
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a malformed address, lands here.
                MessageBox.Show("无法连接服务器！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Btn_Test_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmSetUrl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Layout is suspended on the group box, panel and form while children are added and sized,
        /// then resumed, so positions are computed once. BackPanel fills the form and holds the
        /// group box and the three buttons. The Click handlers are wired here, so the buttons do
        /// nothing until this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txt_port = new MyTextBox();
            this.txt_url = new MyTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.mybutton1 = new MyButton();
            this.mybutton2 = new MyButton();
            this.BackPanel = new MyPanel();
            this.Btn_Connect = new MyButton();
            this.groupBox1.SuspendLayout();
            this.BackPanel.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_port);
            this.groupBox1.Controls.Add(this.txt_url);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(11, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x144, 0x5b);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.txt_port.Border.Class = "TextBoxBorder";
            this.txt_port.Location = new Point(0x43, 0x36);
            this.txt_port.Name = "txt_port";
            this.txt_port.Number = false;
            this.txt_port.Size = new Size(0xf1, 0x15);
            this.txt_port.TabIndex = 1;
            this.txt_url.Border.Class = "TextBoxBorder";
            this.txt_url.Location = new Point(0x43, 0x13);
            this.txt_url.Name = "txt_url";
            this.txt_url.Number = false;
            this.txt_url.Size = new Size(0xf1, 0x15);
            this.txt_url.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x11, 0x3b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2f, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "端口号：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x11, 0x16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "域   名：";
            this.mybutton1.AccessibleRole = AccessibleRole.PushButton;
            this.mybutton1.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.mybutton1.ForeColor = Color.Black;
            this.mybutton1.Location = new Point(0xa9, 0x67);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new Size(0x49, 0x17);
            this.mybutton1.TabIndex = 3;
            this.mybutton1.Text = "保存(&S)";
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new EventHandler(this.mybutton1_Click);
            this.mybutton2.AccessibleRole = AccessibleRole.PushButton;
            this.mybutton2.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.mybutton2.ForeColor = Color.Black;
            this.mybutton2.Location = new Point(0xf6, 0x67);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new Size(0x49, 0x17);
            this.mybutton2.TabIndex = 4;
            this.mybutton2.Text = "关闭(&X)";
            this.mybutton2.UseVisualStyleBackColor = false;
            this.mybutton2.Click += new EventHandler(this.mybutton2_Click);
            this.BackPanel.BackColor = Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.mybutton2);
            this.BackPanel.Controls.Add(this.groupBox1);
            this.BackPanel.Controls.Add(this.Btn_Connect);
            this.BackPanel.Controls.Add(this.mybutton1);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.ForeColor = Color.Black;
            this.BackPanel.Location = new Point(1, 0x1a);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.Size = new Size(0x15d, 0x89);
            this.BackPanel.TabIndex = 5;
            this.Btn_Connect.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Connect.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Connect.ForeColor = Color.Black;
            this.Btn_Connect.Location = new Point(0x15, 0x67);
            this.Btn_Connect.Name = "Btn_Connect";
            this.Btn_Connect.Size = new Size(90, 0x17);
            this.Btn_Connect.TabIndex = 5;
            this.Btn_Connect.Text = "服务器测试";
            this.Btn_Connect.UseVisualStyleBackColor = false;
            this.Btn_Connect.Click += new EventHandler(this.Btn_Connect_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x15f, 0xa4);
            base.Controls.Add(this.BackPanel);
            base.Name = "FrmSetUrl";
            this.Text = "服务域名设置";
            base.Load += new EventHandler(this.FrmSetUrl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BackPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Whitespace-only input counts as empty because of Trim, but the values written are the
        /// untrimmed text.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {
            // Both fields are required; focus moves to the first empty one and nothing is written.
            if (this.txt_url.Text.Trim() == "")
            {
                BaseOp.Msg("请填写服务器域名！");
                base.ActiveControl = this.txt_url;
            }
            else if (this.txt_port.Text.Trim() == "")
            {
                BaseOp.Msg("请填写服务器端口号！");
                base.ActiveControl = this.txt_port;
            }
            else
            {
                // Stored encrypted with the key BaseOp.ServerUrl decrypts with; the test uses the text as typed.
                BaseOp.WriteIniData("customs", "strUrl", BaseOp.Encryptdes(this.txt_url.Text, "com"));
                BaseOp.WriteIniData("customs", "strPort", BaseOp.Encryptdes(this.txt_port.Text, "com"));
                BaseOp.Msg("保存完成！");
                base.Close();
            }
        }

        /// <summary>
        /// Closes without writing anything, so unsaved edits are dropped.
        /// </summary>
        private void mybutton2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
