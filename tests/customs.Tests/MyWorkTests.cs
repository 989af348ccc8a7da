/*
 * Seeds shipment, late-fee and user-mail rows straight into the database, then loads a fresh
 * UserMyWork page and checks its six reminder counts and the rows each reminder's list window
 * shows. Confirming the late fees and reloading checks that the counts drop. A module chosen in
 * the work settings window must then appear on the page as a button that opens the late-fee list
 * embedded, not top-level. Each load builds a new host form on the UI thread and waits for its
 * loading label to hide.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using customs_bll;
using MyControls;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class MyWorkTests
    {
        private readonly CallService serve = new CallService();

        /// <summary>
        /// The fixture is taken only so the collection starts and logs in the program first;
        /// nothing is kept.
        /// </summary>
        public MyWorkTests(ProgramFixture program)
        {
        }

        private static UserMyWork LoadPage()
        {
            UserMyWork page = Ui.Get(() =>
            {
                Form host = new Form { Width = 1200, Height = 700 };
                UserMyWork p = new UserMyWork { Dock = DockStyle.Fill };
                host.Controls.Add(p);
                host.Show();
                return p;
            });
            // ShowText stays visible while the page loads its data; it is polled every 100 ms
            // until it hides.
            while (Ui.Get(() => Ui.Find<Label>(page, "ShowText").Visible))
            {
                Thread.Sleep(100);
            }
            return page;
        }

        private static int[] Counts(UserMyWork page)
        {
            // The order here is the order of the expected arrays in the test: NotRetrieve, NotPay,
            // NotReturn, NotComplete, LateFee, NotRead.
            return Ui.Get(() => new[] { "NotRetrieve", "NotPay", "NotReturn", "NotComplete", "LateFee", "NotRead" }.Select(n => Ui.Find<ButtonVTips>(page, n).Num).ToArray());
        }

        private static T Open<T>(UserMyWork page, string tips) where T : Form
        {
            Ui.Click(Ui.Find<Control>(page, tips));
            return Ui.WaitForm<T>();
        }

        private static string[] Reminder<T>(UserMyWork page, string tips, string column) where T : Form
        {
            T list = Open<T>(page, tips);
            string[] rows = Listed(list, column);
            Ui.Do(() => list.Close());
            return rows;
        }

        private static string[] Listed(Form list, string column)
        {
            // Rows come from the grid's DataTable rather than the shown cells, in the table's
            // order.
            return Ui.Get(() => ((DataTable)Ui.Find<DataGridView>(list, "Grid_List").DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray());
        }

        private void Ship(string batch, string mod, string fee, string work, string pay, string tax, string retrieve)
        {
            object[] args = { batch, mod, fee, work, pay, tax, retrieve };
            // Each null becomes a literal NULL and the others keep their own index, so @pi still
            // matches args[i]. For example, B5 gives "values (@p0,@p1,@p2,@p3,NULL,NULL,NULL)".
            serve.ExcStr("insert into BGShipRecord (BGShipBatch,ModId,FeeType,WorkStatus,PayStatus,TaxReturnStatus,RetrieveStatus) values (" + string.Join(",", args.Select((a, i) => a == null ? "NULL" : "@p" + i)) + ")", args);
        }

        [Fact]
        public void RemindersCountAndListTheirRecordsAndShortcutsAreSet()
        {
            Ship("B1", "G010201", "保证金", "办理中", "已支付", "已退税", "已退还");
            Ship("B2", "G010201", "货款", "办理中", null, "已退税", null);
            Ship("B3", "G010201", "货款", "办理中", "已支付", null, null);
            Ship("B4", "G010201", "保证金", "办理中", "已支付", "已退税", "退还中");
            Ship("B4", "G0201", "保证金", "保证金退回", "已支付", "已退税", null);
            Ship("B5", "G010201", "货款", "保证金退回", null, null, null);
            // LF1 ends five days ahead and LF2 five days back. Only LF1 is expected in the
            // late-fee list.
            serve.ExcStr("insert into LateFee (ModId,BillNo,LateDay,LateAmt,EndDate,IfExclude,IfPay) values ('G030701','LF1',3,5,@p0,0,0),('G030701','LF2',3,5,@p1,0,0)", DateTime.Now.AddDays(5), DateTime.Now.AddDays(-5));
            // One unread mail goes to the logged-in user and one to Userid + 1; only the user's
            // own mail ("通知") is expected to be counted and listed.
            serve.ExcStr("insert into Customs_UserEmail (UserId,SendUser,Title,Content,SendDate,IfRead) values (@p0,'admin','通知','内容',@p1,0),(@p0 + 1,'admin','别人','内容',@p1,0)", GlobaVariable.Var.Userid, DateTime.Now);

            UserMyWork page = LoadPage();
            // Expected from the seeds: B1 and B4 not retrieved, B2 not paid, B3 not returned, B4
            // not complete, one late fee and one unread mail.
            Assert.Equal(new[] { 2, 1, 1, 1, 1, 1 }, Counts(page));
            Assert.True(Ui.Get(() => Ui.Find<PictureBox>(page, "Pic_Tip").Visible));
            // Reminder opens the list window by clicking the tip, reads one column and closes the
            // window again.
            Assert.Equal(new[] { "B1", "B4" }, Reminder<FrmNotRetrieve>(page, "NotRetrieve", "BGShipBatch"));
            Assert.Equal(new[] { "B2" }, Reminder<FrmNotRetrieve>(page, "NotPay", "BGShipBatch"));
            Assert.Equal(new[] { "B3" }, Reminder<FrmNotReturn>(page, "NotReturn", "BGShipBatch"));
            Assert.Equal(new[] { "B4" }, Reminder<FrmNotComplete>(page, "NotComplete", "BGShipBatch"));
            Assert.Equal(new[] { "通知" }, Reminder<FrmTrend>(page, "NotRead", "Title"));

            FrmLatePayFee late = Open<FrmLatePayFee>(page, "LateFee");
            Assert.Equal(new[] { "LF1" }, Listed(late, "BillNo"));
            Ui.Click(Ui.Find<Button>(late, "Btn_Confirm"));
            Assert.Equal("滞纳金确认完成！", Ui.CloseMessage());
            // After confirming, the same window's grid is expected to hold no rows.
            Assert.Empty(Listed(late, "BillNo"));
            Ui.Do(() => late.Close());
            // A newly loaded page shows LateFee at 0, and NotRead is also 0 after its list was
            // opened above.
            Assert.Equal(new[] { 2, 1, 1, 1, 0, 0 }, Counts(LoadPage()));

            Ui.Click(Ui.Find<Control>(page, "Btn_SetMyWork"));
            FrmSetMyWork set = Ui.WaitForm<FrmSetMyWork>();
            // Ticks the "选择" column of the row with ModuleXh 3 in the grid's DataTable, so Save
            // stores that module as a chosen shortcut.
            Ui.Do(() => ((DataTable)Ui.Find<DataGridView>(set, "Grid_Module").DataSource).Select("ModuleXh=3")[0]["选择"] = true);
            Ui.Click(Ui.Find<Button>(set, "Btn_Save"));
            Assert.Equal("保存完成！", Ui.CloseMessage());
            Button third = Ui.Find<Button>(LoadPage(), "Btn_2");
            // A newly loaded page must show Btn_2 with the module's text, and its Tag must hold
            // "3", the ModuleXh chosen above.
            Assert.Equal(new object[] { true, "滞纳金确认", "3" }, Ui.Get(() => new[] { third.Visible, third.Text, third.Tag }));
            Ui.Click(third);
            late = Ui.WaitForm<FrmLatePayFee>();
            // The late-fee window opened from the shortcut is not a top-level window, unlike the
            // one opened from the tip.
            Assert.False(Ui.Get(() => late.TopLevel));
            Ui.Do(() => late.Close());
        }
    }
}
