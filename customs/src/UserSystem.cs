/*
 * A panel of flat buttons for a WinForms UserControl; most buttons share one click handler that
 * forwards to BaseOp, while the others back up the database, open an upgrade dialog, a report
 * window, or a settings form added as a tab.
 */
using System;
using System.Windows.Forms;
using customs.setsystem;

namespace customs
{
    public partial class UserSystem : UserControl
    {
        public UserSystem()
        {
            InitializeComponent();
        }

        private void UserSystem_Load(object sender, EventArgs e)
        {

        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            BaseOp.ButtonItem_Click(sender, e);
        }

        private void Btn_DatabaseBackup_Click(object sender, EventArgs e)
        {
            BaseOp.BackupDataBase();
        }

        //程序升级
        private void Btn_UpPrograme_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal dialog once ShowDialog returns.
            using (FrmFileup m = new FrmFileup())
            {
                m.ShowDialog();
            }
        }

        private void Btn_CreatReport_Click(object sender, EventArgs e)
        {
            FrmCreateReport tabs = new FrmCreateReport();
            tabs.Owner = this.ParentForm;
            tabs.Show();
        }

        private void myFlatButton3_Click(object sender, EventArgs e)
        {
            // Requires the hosting form to be an FrmFrame; the cast throws otherwise.
            FrmFrame frm = (FrmFrame)this.ParentForm;
            FrmSetQp tabs = new FrmSetQp();
            frm.AddOwnedForm(tabs);
            BaseOp.Addtab(tabs);
            tabs.Show();
        }
    }
}
