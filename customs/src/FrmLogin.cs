/*
 * A login sets the server URL, checks the name and password, and fills GlobaVariable.Var with the
 * user, the sys_code table and the tip image URL. It then runs BaseOp.LoadMyWork, and only after
 * that creates FrmFrame, whose title reads Var.Username while the frame is being built. The server
 * settings can be changed through FrmSetUrl before logging in.
 */
namespace customs
{
    using customs_bll;
    using MyControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 用户登录: checks the user against the server, loads what the pages need and hands the
    /// application over to FrmFrame.
    /// </summary>
    public class FrmLogin : FrmBase
    {
        private Label label1;
        private Label label2;
        private MyTextBox txt_user;
        private MyTextBox txt_pwd;
        private MyButton Btn_Login;
        private MyButton Btn_Close;
        private MyButton Btn_SetUrl;

        public FrmLogin()
        {
            this.InitializeComponent();
        }

        private void Btn_Login_Click(object sender, EventArgs e)
        {
            if (this.txt_user.Text.Trim() == "")
            {
                BaseOp.Msg("请输入用户名！");
                base.ActiveControl = this.txt_user;
                return;
            }
            // Set on each attempt before the query runs; TipUrl below and the update form both
            // build their URLs on this value.
            GlobaVariable.Var.ServerUrl = BaseOp.ServerUrl();
            CallService serve = new CallService();
            // The user name is trimmed but the password is passed exactly as typed; both go in as
            // the parameters @p0 and @p1.
            DataTable dt = serve.ReturnDataTable("select UserId,UserName,ifaudit from Customs_User where UserName=@p0 and Password=@p1", this.txt_user.Text.Trim(), this.txt_pwd.Text);
            if (dt.Rows.Count == 0)
            {
                BaseOp.Msg("用户名或密码错误！");
                base.ActiveControl = this.txt_pwd;
                return;
            }
            // When there is a match, only the first row's values are kept.
            GlobaVariable.Var.Userid = Convert.ToInt32(dt.Rows[0]["UserId"]);
            GlobaVariable.Var.Username = dt.Rows[0]["UserName"].ToString();
            GlobaVariable.Var.ifaudit = dt.Rows[0]["ifaudit"].ToString();
            GlobaVariable.Var.SysCodeTable = serve.ReturnDataTable("select * from sys_code");
            GlobaVariable.Var.TipUrl = GlobaVariable.Var.ServerUrl + "/Print/Tip/申报台账说明.png";
            BaseOp.LoadMyWork();
            // The main window takes over the message loop, so closing the login form goes on.
            FrmFrame frm = new FrmFrame();
            Program.context.MainForm = frm;
            frm.Show();
            base.Close();
        }

        private void Btn_SetUrl_Click(object sender, EventArgs e)
        {
            using (FrmSetUrl frm = new FrmSetUrl())
            {
                // The using block disposes the dialog, because closing a modal form does not
                // dispose it.
                frm.ShowDialog();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_user = new MyTextBox();
            this.txt_pwd = new MyTextBox();
            this.Btn_Login = new MyButton();
            this.Btn_Close = new MyButton();
            this.Btn_SetUrl = new MyButton();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 62);
            this.label2.Name = "label2";
            this.label2.Text = "密   码：";
            this.txt_user.Border.Class = "TextBoxBorder";
            this.txt_user.Location = new Point(90, 24);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new Size(180, 21);
            this.txt_user.TabIndex = 0;
            this.txt_pwd.Border.Class = "TextBoxBorder";
            this.txt_pwd.Location = new Point(90, 58);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new Size(180, 21);
            this.txt_pwd.TabIndex = 1;
            this.Btn_Login.Location = new Point(30, 100);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new Size(75, 23);
            this.Btn_Login.TabIndex = 2;
            this.Btn_Login.Text = "登录(&L)";
            this.Btn_Login.Click += new EventHandler(this.Btn_Login_Click);
            this.Btn_SetUrl.Location = new Point(112, 100);
            this.Btn_SetUrl.Name = "Btn_SetUrl";
            this.Btn_SetUrl.Size = new Size(80, 23);
            this.Btn_SetUrl.TabIndex = 3;
            this.Btn_SetUrl.Text = "服务器设置";
            this.Btn_SetUrl.Click += new EventHandler(this.Btn_SetUrl_Click);
            this.Btn_Close.Location = new Point(199, 100);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 23);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.Text = "退出(&X)";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            base.AcceptButton = this.Btn_Login;
            base.ClientSize = new Size(304, 145);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txt_user);
            base.Controls.Add(this.txt_pwd);
            base.Controls.Add(this.Btn_Login);
            base.Controls.Add(this.Btn_SetUrl);
            base.Controls.Add(this.Btn_Close);
            base.Name = "FrmLogin";
            base.ShowInTaskbar = true;
            this.Text = "用户登录";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
