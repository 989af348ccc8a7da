/*
 * Loads mail account settings from an INI file into a dialog and saves them back.
 * InitializeComponent runs from the constructor, builds the controls and attaches FrmSetEmail_Load
 * and the two button handlers. Load reads seven keys through BaseOp.ReadIniData and decrypts the
 * password. The save button writes the same seven keys through BaseOp.WriteIniData and encrypts
 * the password. The controls are the only state the handlers share, and nothing is cached between
 * Load and save.
 */
namespace customs
{
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using StringTable = Resources.StringTable;

    /// <summary>
    /// Dialog that fills the mail fields from the settings file on Load and writes them back on the
    /// save button. Every key sits in the same section.
    /// </summary>
    public class FrmSetEmail : FrmBase
    {
        private MyButton buttonX3;
        private MyButton buttonX4;
        private IContainer components;
        private MyCheckBox check_ssl;
        private MyTextBox emailadd;
        private MyTextBox emailpwd;
        private MyPanel MyPanel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private MyTextBox popport;
        private MyTextBox popserver;
        private MyTextBox smptport;
        private MyTextBox smtpserver;

        public FrmSetEmail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores each field exactly as typed, ports included, with no checks. The password is
        /// encrypted with the same key string that Load decrypts with, so those two calls must
        /// change together.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Each key id here matches the one Load reads and the id used for the matching text
            // box's Name in InitializeComponent, so renaming a key means changing all three
            // places.
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x2eb2), this.emailadd.Text);
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x2ec6), BaseOp.Encryptdes(this.emailpwd.Text, StringTable.Get(0x7ac)));
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x2eda), this.smtpserver.Text);
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x2ef2), this.smptport.Text);
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x3b10), this.popserver.Text);
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x3b26), this.popport.Text);
            BaseOp.WriteIniData(StringTable.Get(0x1e4), StringTable.Get(0x2f06), this.check_ssl.Checked.ToString());
            // The confirmation appears only after all seven writes have returned.
            BaseOp.Msg(StringTable.Get(0x3b38));
        }

        private void FrmSetEmail_Load(object sender, EventArgs e)
        {
            string ssl = "";
            // Missing keys read as empty, and Load runs after InitializeComponent, so these
            // assignments replace any designer preset text, such as the initial values of the two
            // port boxes.
            this.emailadd.Text = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x2eb2), "");
            this.emailpwd.Text = BaseOp.Decryptdes(BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x2ec6), ""), StringTable.Get(0x7ac));
            this.smtpserver.Text = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x2eda), "");
            this.smptport.Text = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x2ef2), "");
            this.popserver.Text = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x3b10), "");
            this.popport.Text = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x3b26), "");
            ssl = BaseOp.ReadIniData(StringTable.Get(0x1e4), StringTable.Get(0x2f06), "");
            // Save writes Checked.ToString(). Only an exact, case-sensitive match ticks the box,
            // and a missing key reads as empty, which overrides the designer default of checked.
            if (ssl == StringTable.Get(0x2f10))
            {
                this.check_ssl.Checked = true;
            }
            else
            {
                this.check_ssl.Checked = false;
            }
        }

        /// <summary>
        /// Closes without writing, so edits made since Load are dropped.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Only the container is released here; controls added to Controls collections are disposed
        /// by the base Form call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs address, password, SMTP server and port, POP server and port, SSL box,
        /// save, then cancel (TabIndex 0 to 8), and every label has TabIndex 0. Layout is suspended
        /// for the panel and the form while properties are set, then resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.MyPanel = new MyPanel();
            this.buttonX4 = new MyButton();
            this.buttonX3 = new MyButton();
            this.check_ssl = new MyCheckBox();
            this.popport = new MyTextBox();
            this.smptport = new MyTextBox();
            this.label6 = new Label();
            this.emailpwd = new MyTextBox();
            this.popserver = new MyTextBox();
            this.label4 = new Label();
            this.smtpserver = new MyTextBox();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.emailadd = new MyTextBox();
            this.label1 = new Label();
            this.MyPanel.SuspendLayout();
            base.SuspendLayout();
            this.MyPanel.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.MyPanel.Controls.Add(this.buttonX4);
            this.MyPanel.Controls.Add(this.buttonX3);
            this.MyPanel.Controls.Add(this.check_ssl);
            this.MyPanel.Controls.Add(this.popport);
            this.MyPanel.Controls.Add(this.smptport);
            this.MyPanel.Controls.Add(this.label6);
            this.MyPanel.Controls.Add(this.emailpwd);
            this.MyPanel.Controls.Add(this.popserver);
            this.MyPanel.Controls.Add(this.label4);
            this.MyPanel.Controls.Add(this.smtpserver);
            this.MyPanel.Controls.Add(this.label5);
            this.MyPanel.Controls.Add(this.label2);
            this.MyPanel.Controls.Add(this.label3);
            this.MyPanel.Controls.Add(this.emailadd);
            this.MyPanel.Controls.Add(this.label1);
            this.MyPanel.Dock = DockStyle.Fill;
            this.MyPanel.ForeColor = Color.Black;
            this.MyPanel.Location = new Point(1, 0x1a);
            this.MyPanel.Name = StringTable.Get(0x9d0);
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new Size(0x1d3, 0xb9);
            this.MyPanel.TabIndex = 0;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.buttonX4.Location = new Point(0x174, 0x88);
            this.buttonX4.Name = StringTable.Get(0x3118);
            this.buttonX4.Size = new Size(0x43, 0x18);
            this.buttonX4.TabIndex = 8;
            this.buttonX4.Text = StringTable.Get(0x296);
            this.buttonX4.UseVisualStyleBackColor = false;
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.buttonX3.Location = new Point(0x12b, 0x88);
            this.buttonX3.Name = StringTable.Get(0x30f0);
            this.buttonX3.Size = new Size(0x43, 0x18);
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = StringTable.Get(0x2b6);
            this.buttonX3.UseVisualStyleBackColor = false;
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.check_ssl.BaseColor = Color.FromArgb(0x33, 0xa1, 0xe0);
            this.check_ssl.Checked = true;
            this.check_ssl.CheckState = CheckState.Checked;
            this.check_ssl.Location = new Point(10, 0x7f);
            this.check_ssl.Name = StringTable.Get(0x304c);
            this.check_ssl.Size = new Size(0xb9, 0x17);
            this.check_ssl.TabIndex = 6;
            this.check_ssl.Text = StringTable.Get(0x3b4a);
            this.popport.Border.Class = StringTable.Get(0x8a2);
            this.popport.Location = new Point(0x13b, 90);
            this.popport.Name = StringTable.Get(0x3b26);
            this.popport.Number = false;
            this.popport.Size = new Size(0x8a, 0x15);
            this.popport.TabIndex = 5;
            this.popport.Text = StringTable.Get(0x3b6c);
            this.smptport.Border.Class = StringTable.Get(0x8a2);
            this.smptport.Location = new Point(0x13b, 0x34);
            this.smptport.Name = StringTable.Get(0x2ef2);
            this.smptport.Number = false;
            this.smptport.Size = new Size(0x8a, 0x15);
            this.smptport.TabIndex = 3;
            this.smptport.Text = StringTable.Get(0x3b76);
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label6.Location = new Point(0xfe, 0x5e);
            this.label6.Name = StringTable.Get(0x2ff0);
            this.label6.Size = new Size(0x3b, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = StringTable.Get(0x3b7e);
            this.emailpwd.Border.Class = StringTable.Get(0x8a2);
            this.emailpwd.Location = new Point(0x13b, 12);
            this.emailpwd.Name = StringTable.Get(0x2ec6);
            this.emailpwd.Number = false;
            this.emailpwd.PasswordChar = '*';
            this.emailpwd.Size = new Size(0x8a, 0x15);
            this.emailpwd.TabIndex = 1;
            this.popserver.Border.Class = StringTable.Get(0x8a2);
            this.popserver.Location = new Point(0x52, 90);
            this.popserver.Name = StringTable.Get(0x3b10);
            this.popserver.Number = false;
            this.popserver.Size = new Size(0xa3, 0x15);
            this.popserver.TabIndex = 4;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label4.Location = new Point(0xfe, 0x38);
            this.label4.Name = StringTable.Get(0x3b90);
            this.label4.Size = new Size(0x3b, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = StringTable.Get(0x3b7e);
            this.smtpserver.Border.Class = StringTable.Get(0x8a2);
            this.smtpserver.Location = new Point(0x52, 0x34);
            this.smtpserver.Name = StringTable.Get(0x2eda);
            this.smtpserver.Number = false;
            this.smtpserver.Size = new Size(0xa3, 0x15);
            this.smtpserver.TabIndex = 2;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label5.Location = new Point(8, 0x5e);
            this.label5.Name = StringTable.Get(0x2f84);
            this.label5.Size = new Size(0x47, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = StringTable.Get(0x3ba0);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label2.Location = new Point(0xfe, 0x10);
            this.label2.Name = StringTable.Get(0x8e6);
            this.label2.Size = new Size(0x3b, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = StringTable.Get(0x3bb0);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label3.Location = new Point(8, 0x38);
            this.label3.Name = StringTable.Get(0xcde);
            this.label3.Size = new Size(0x47, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = StringTable.Get(0x3bc2);
            this.emailadd.Border.Class = StringTable.Get(0x8a2);
            this.emailadd.Location = new Point(0x52, 12);
            this.emailadd.Name = StringTable.Get(0x2eb2);
            this.emailadd.Number = false;
            this.emailadd.Size = new Size(0xa3, 0x15);
            this.emailadd.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.label1.Location = new Point(20, 0x10);
            this.label1.Name = StringTable.Get(0x904);
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.Get(0x3bd2);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d5, 0xd4);
            base.Controls.Add(this.MyPanel);
            base.Name = StringTable.Get(0x3be0);
            this.Text = StringTable.Get(0x2bbe);
            base.Load += new EventHandler(this.FrmSetEmail_Load);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
