/*
 * Checks the global state that the shared admin login left behind, and that the login window
 * refuses an empty user name and a wrong password while staying open. A second test checks that
 * settings-file keys stay apart by section and that the DES helpers round-trip. Every step on the
 * program's windows runs on its UI thread through Ui.
 */
using System.Windows.Forms;
using Xunit;

namespace customs.Tests
{
    /// <summary>
    /// The "program" collection gives every class in it one shared ProgramFixture, so these tests
    /// run against the same program and database as the other classes in that collection.
    /// </summary>
    [Collection("program")]
    public class LoginTests
    {
        private readonly ProgramFixture program;

        public LoginTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void LoginChecksTheUserAndOpensTheMainWindow()
        {
            // These values come from the login that the fixture made before any test, not from the
            // window this test opens below.
            Assert.Equal(1, GlobaVariable.Var.Userid);
            Assert.Equal("否", GlobaVariable.Var.ifaudit);
            Assert.True(GlobaVariable.Var.SysCodeTable.Rows.Count > 0);
            Assert.Equal("内部消息", BaseOp.MyWork.Rows[0]["ConfigName"]);
            // Reads the private static context field of customs.Program on the UI thread, then
            // checks that its MainForm is the very FrmFrame the fixture waited for.
            Assert.Same(program.Frame, Ui.Get(() => typeof(FrmLogin).Assembly.GetType("customs.Program").GetField("context", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null) is ApplicationContext c ? c.MainForm : null));

            FrmLogin login = Ui.Get(() => { FrmLogin f = new FrmLogin(); f.Show(); return f; });
            // Click only posts the click. CloseMessage waits for the box that the click shows and
            // closes it, and only then does WaitClick return, rethrowing anything the handler
            // threw.
            Ui.Click(Ui.Find<Button>(login, "Btn_Login"));
            Assert.Equal("请输入用户名！", Ui.CloseMessage());
            Ui.WaitClick();
            Ui.Do(() => { Ui.Find<TextBox>(login, "txt_user").Text = "admin"; Ui.Find<TextBox>(login, "txt_pwd").Text = "wrong"; });
            Ui.Click(Ui.Find<Button>(login, "Btn_Login"));
            Assert.Equal("用户名或密码错误！", Ui.CloseMessage());
            Ui.WaitClick();
            // After the refused password the window is still shown and is closed by hand.
            Assert.True(Ui.Get(() => login.Visible));
            Ui.Do(() => login.Close());
        }

        [Fact]
        public void SettingsKeepEachSectionsKeysAndDesHandsBackPlainText()
        {
            BaseOp.WriteIniData("first", "key", "1");
            BaseOp.WriteIniData("second", "key", "2");
            BaseOp.WriteIniData("first", "key", "3");
            // The second write to first/key replaces 1 with 3, second/key keeps 2, and a missing
            // key returns the default "none".
            Assert.Equal(new[] { "3", "2", "none" }, new[] { BaseOp.ReadIniData("first", "key", ""), BaseOp.ReadIniData("second", "key", ""), BaseOp.ReadIniData("first", "other", "none") });
            string secret = BaseOp.Encryptdes("8090", "com");
            Assert.NotEqual("8090", secret);
            Assert.Equal("8090", BaseOp.Decryptdes(secret, "com"));
            // A wrong key hands the input back unchanged instead of throwing. So does text that is
            // not ciphertext, as the next line shows.
            Assert.Equal(secret, BaseOp.Decryptdes(secret, "other"));
            Assert.Equal("127.0.0.1", BaseOp.Decryptdes("127.0.0.1", "com"));
        }
    }
}
