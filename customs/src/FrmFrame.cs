namespace customs
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 主窗口: the six pages, each in its own tab, and the module windows that BaseOp.Addtab opens
    /// in further tabs. A double click on a module's tab closes its window.
    /// </summary>
    public class FrmFrame : Form
    {
        private TabControl MainTab;

        public FrmFrame()
        {
            this.InitializeComponent();
            this.AddPage("我的工作", new UserMyWork());
            this.AddPage("报关业务", new UserCustoms());
            this.AddPage("基础资料", new UserBaseData());
            this.AddPage("规费缴费", new UserFee());
            this.AddPage("系统管理", new UserSystem());
            this.AddPage("辅助工具", new UserHelpTool());
        }

        private void AddPage(string text, Control page)
        {
            TabPage tab = new TabPage(text);
            tab.Controls.Add(page);
            this.MainTab.TabPages.Add(tab);
        }

        private void FrmFrame_Load(object sender, EventArgs e)
        {
            // Docked only once the tabs have their size: Mono misplaces a page's hidden anchored
            // controls when the page first shrinks to an unsized tab.
            foreach (TabPage tab in this.MainTab.TabPages)
            {
                tab.Controls[0].Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Shows the window borderless in a new tab; closing the window removes its tab.
        /// </summary>
        public void AddTab(Form frm)
        {
            TabPage tab = new TabPage(frm.Text);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            tab.Controls.Add(frm);
            frm.FormClosed += delegate
            {
                // Mono fails removing the selected tab, so the one before it is selected first.
                this.MainTab.SelectedIndex = this.MainTab.TabPages.IndexOf(tab) - 1;
                this.MainTab.TabPages.Remove(tab);
            };
            this.MainTab.TabPages.Add(tab);
            this.MainTab.SelectedTab = tab;
        }

        private void MainTab_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.MainTab.SelectedIndex > 5)
            {
                ((Form)this.MainTab.SelectedTab.Controls[0]).Close();
            }
        }

        private void InitializeComponent()
        {
            this.MainTab = new TabControl();
            base.SuspendLayout();
            this.MainTab.Dock = DockStyle.Fill;
            this.MainTab.Name = "MainTab";
            this.MainTab.MouseDoubleClick += new MouseEventHandler(this.MainTab_MouseDoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1080, 660);
            base.Controls.Add(this.MainTab);
            base.Name = "FrmFrame";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报关管理系统 - " + GlobaVariable.Var.Username;
            base.Load += new EventHandler(this.FrmFrame_Load);
            base.ResumeLayout(false);
        }
    }
}
