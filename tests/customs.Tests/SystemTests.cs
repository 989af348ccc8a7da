/*
 * Drives the UserSystem page of the main window: database backup, program upgrade from the
 * server's published file list, the report for a customs document, and saving a settings table.
 * Results are read from message box text and checked against the files on disk and the server. The
 * document is built and saved through CustomsLogic without windows; only its listing and report go
 * through the page.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using customs.setsystem;
using customs_bll;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class SystemTests
    {
        private readonly ProgramFixture program;

        public SystemTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void BackupLeavesADatedFileBesideTheDatabase()
        {
            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "Btn_DatabaseBackup"));
            string text = Ui.CloseMessage();
            Assert.StartsWith("数据库备份完成：customs_", text);
            // The file name follows the full-width colon, for example "…：customs_x" gives
            // "customs_x". It must name a non-empty file in program.Dir.
            Assert.True(new FileInfo(Path.Combine(program.Dir, text.Split('：')[1])).Length > 0);
        }

        [Fact]
        public void UpgradeDownloadsThePublishedFilesOnce()
        {
            // The published list has one file per line with blank lines dropped. Its count is what
            // the completion message must report.
            string[] files = new WebClient().DownloadString(GlobaVariable.Var.ServerUrl + "/Update/update.txt").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "Btn_UpPrograme"));
            // The click opens FrmFileup, which runs the upgrade and shows its message without
            // another click.
            FrmFileup up = Ui.WaitForm<FrmFileup>();
            Assert.Equal("程序升级完成，共更新 " + files.Length + " 个文件！", Ui.CloseMessage());
            foreach (string file in files)
            {
                // Each listed file must be byte for byte the same as the server's copy.
                Assert.Equal(new WebClient().DownloadData(GlobaVariable.Var.ServerUrl + "/Update/" + file), File.ReadAllBytes(Path.Combine(program.Dir, file)));
            }
            // A second run finds nothing to fetch and says that the program is up to date.
            Ui.Click(Ui.Find<Button>(up, "Btn_Start"));
            Assert.Equal("程序已是最新版本，没有需要更新的文件！", Ui.CloseMessage());
            Ui.Do(() => up.Close());
        }

        [Fact]
        public void DocumentHoldsTheDeclarationsBillNumberAndGoods()
        {
            CustomsLogic logic = new CustomsLogic();
            // Table 0 is the new header holding its customsid, and table 1 holds the goods. One
            // goods row is added with a description, and all of it is saved with the same "IN"
            // kind.
            DataSet ds = logic.HandbookInsertRow("IN");
            long id = (long)ds.Tables[0].Rows[0]["customsid"];
            logic.HandbookInsertDetailRow(ds.Tables[1], id, 0, 0, "IN");
            ds.Tables[1].Rows[0]["CargoDescriptionC"] = "无缝钢管";
            logic.HandbookSaveData(ds, "IN");

            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "Btn_CreatReport"));
            FrmCreateReport report = Ui.WaitForm<FrmCreateReport>();
            // The report window's list must include the new document's id.
            Assert.Contains(id, Ui.Get(() => ((DataTable)Ui.Find<DataGridView>(report, "dgv_list").DataSource).Rows.Cast<DataRow>().Select(r => (long)r["customsid"]).ToArray()));
            string path = Path.Combine(program.Dir, "report.txt");
            // WriteReport is static and is called directly with the id and a file path. The file
            // must hold the header's billno and the goods description.
            FrmCreateReport.WriteReport(id, path);
            Ui.Do(() => report.Close());
            string text = File.ReadAllText(path);
            Assert.Contains(ds.Tables[0].Rows[0]["billno"].ToString(), text);
            Assert.Contains("无缝钢管", text);
        }

        [Fact]
        public void SettingsTableRowEditedAndSavedIsThereAfterReopening()
        {
            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "myFlatButton3"));
            FrmSetQp qp = Ui.WaitForm<FrmSetQp>();
            // The edit goes to the DataTable behind the grid. Reopening makes a new window, so the
            // value it shows comes back from the database, and row 0 stays renamed for later
            // tests.
            Ui.Do(() => ((DataTable)Ui.Find<DataGridView>(qp, "dgv_qp").DataSource).Rows[0]["QpName"] = "改过的幂表");
            Ui.Click(Ui.Find<Button>(qp, "Btn_Save"));
            Assert.Equal("保存完成！", Ui.CloseMessage());
            Ui.Do(() => qp.Close());

            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "myFlatButton3"));
            qp = Ui.WaitForm<FrmSetQp>();
            Assert.Equal("改过的幂表", Ui.Get(() => ((DataTable)Ui.Find<DataGridView>(qp, "dgv_qp").DataSource).Rows[0]["QpName"]));
            Ui.Do(() => qp.Close());
        }
    }
}
