/*
 * Saves mail settings in the window opened from the UserHelpTool page, checks that the password is
 * not stored as plain text and that reopening shows the same values. It then sends a mail through
 * the server at the fixture's SMTP port and reads it back from the fixture's mail folder. The
 * settings window's controls are reached by field name through reflection, and the send window's
 * controls by control name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyControls;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class MailTests
    {
        private readonly ProgramFixture program;

        public MailTests(ProgramFixture program)
        {
            this.program = program;
        }

        private Form Open<T>(string button) where T : Form
        {
            // Click returns at once. WaitForm then polls the open forms up to 300 times at 100 ms,
            // about 30 seconds, for the window the click opens.
            Ui.Click(Ui.Field<Control>(program.Page<UserHelpTool>(), button));
            return Ui.WaitForm<T>();
        }

        private static string[] Fields(Form set)
        {
            // The names are in the same order as the test's settings array, so the two arrays
            // compare element by element. The window is read on the UI thread.
            return Ui.Get(() => new[] { "emailadd", "emailpwd", "smtpserver", "smptport" }.Select(n => Ui.Field<TextBox>(set, n).Text).ToArray());
        }

        [Fact]
        public void MailSettingsAreKeptAndAMailIsSentWithThem()
        {
            string[] settings = { "sender@example.com", "secret", "127.0.0.1", program.SmtpPort.ToString() };
            Form set = Open<FrmSetEmail>("Btn_1");
            Ui.Do(() =>
            {
                string[] names = { "emailadd", "emailpwd", "smtpserver", "smptport" };
                for (int i = 0; i < names.Length; i++)
                {
                    Ui.Field<TextBox>(set, names[i]).Text = settings[i];
                }
                Ui.Field<MyCheckBox>(set, "check_ssl").Checked = false;
            });
            Ui.Click(Ui.Field<Button>(set, "buttonX3"));
            // The save shows a message box whose text isn't checked. It must still be closed so
            // the click returns and later waits don't find it.
            Ui.CloseMessage();
            Ui.Do(() => set.Close());
            // The password field held "secret", yet the settings file must not contain it, while
            // reopening below still shows it.
            Assert.DoesNotContain("secret", File.ReadAllText(BaseOp.IniFile));
            set = Open<FrmSetEmail>("Btn_1");
            Assert.Equal(settings, Fields(set));
            Ui.Do(() => set.Close());

            Form send = Open<FrmSendMail>("Btn_2");
            Ui.Click(Ui.Find<Button>(send, "Btn_Send"));
            // Sending without a recipient is refused with this message before the fields are
            // filled.
            Assert.Equal("请填写收件人！", Ui.CloseMessage());
            Ui.Do(() =>
            {
                Ui.Find<TextBox>(send, "txt_to").Text = "to@example.com";
                Ui.Find<TextBox>(send, "txt_subject").Text = "Monthly report";
                Ui.Find<TextBox>(send, "txt_body").Text = "The report is attached.";
            });
            Ui.Click(Ui.Find<Button>(send, "Btn_Send"));
            Assert.Equal("邮件发送成功！", Ui.CloseMessage());
            Ui.Do(() => send.Close());
            // Single requires exactly one file in the mail folder, so this must be the only mail
            // sent during the shared fixture's life.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(program.Dir, "mail")).Single());
            Assert.Contains("to@example.com", mail);
            Assert.Contains("Monthly report", mail);
            Assert.Contains("The report is attached.", mail);
        }
    }
}
