/*
 * Drives the running program's windows through the shared fixture's Frame, Port and Page<T>. It
 * covers the server-settings dialog's checks, save and connection test; the main tab control's six
 * module pages; child windows opened as tabs; module buttons resolved by number or by name; and an
 * error raised by a real mouse click. Globals changed for a test (ServerUrl) are restored in
 * finally blocks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using customs.setsystem;
using MyControls;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class FrameTests
    {
        private readonly ProgramFixture program;

        public FrameTests(ProgramFixture program)
        {
            this.program = program;
        }

        private TabControl MainTab
        {
            // The tab control is looked up by name on the fixture's frame on every access.
            get { return Ui.Find<TabControl>(program.Frame, "MainTab"); }
        }

        [Fact]
        public void ServerSettingsAreCheckedSavedAndTested()
        {
            FrmLogin login = Ui.Get(() => { FrmLogin f = new FrmLogin(); f.Show(); return f; });
            Ui.Click(Ui.Find<Button>(login, "Btn_SetUrl"));
            FrmSetUrl set = Ui.WaitForm<FrmSetUrl>();
            TextBox url = Ui.Find<TextBox>(set, "txt_url"), port = Ui.Find<TextBox>(set, "txt_port");
            // Saving with an empty host and then an empty port must each stop with its own
            // message.
            Ui.Click(Ui.Find<Button>(set, "mybutton1"));
            Assert.Equal("请填写服务器域名！", Ui.CloseMessage());
            Ui.Do(() => url.Text = "127.0.0.1");
            Ui.Click(Ui.Find<Button>(set, "mybutton1"));
            Assert.Equal("请填写服务器端口号！", Ui.CloseMessage());

            Ui.Do(() => port.Text = "1");
            // Port 1 is expected to be unreachable, while the fixture's port must answer.
            Ui.Click(Ui.Find<Button>(set, "Btn_Connect"));
            Assert.Equal("无法连接服务器！", Ui.CloseMessage());
            Ui.Do(() => port.Text = program.Port.ToString());
            Ui.Click(Ui.Find<Button>(set, "Btn_Connect"));
            Assert.Equal("服务器测试正常！", Ui.CloseMessage());

            Ui.Click(Ui.Find<Button>(set, "mybutton1"));
            Assert.Equal("保存完成！", Ui.CloseMessage());
            // After saving, the port must not appear in the ini file as plain text, yet
            // ServerUrl() must still rebuild the full address from it.
            Assert.DoesNotContain(program.Port.ToString(), File.ReadAllText(BaseOp.IniFile));
            Assert.Equal("http://127.0.0.1:" + program.Port, BaseOp.ServerUrl());
            Ui.Do(() => login.Close());
        }

        [Fact]
        public void MainWindowShowsTheSixPagesAndOpensWindowsInTabs()
        {
            // The first six tab pages each host one module control, in this order.
            Assert.Equal(new[] { typeof(UserMyWork), typeof(UserCustoms), typeof(UserBaseData), typeof(UserFee), typeof(UserSystem), typeof(UserHelpTool) },
                Ui.Get(() => MainTab.TabPages.Cast<TabPage>().Take(6).Select(p => p.Controls[0].GetType()).ToArray()));
            int tabs = Ui.Get(() => MainTab.TabCount);
            Ui.Click(Ui.Find<Button>(program.Page<UserSystem>(), "myFlatButton3"));
            FrmSetQp qp = Ui.WaitForm<FrmSetQp>();
            // Opening a window adds a tab, selects it and embeds the form as a non-top-level
            // control. Closing the form removes the tab again.
            Assert.Equal(tabs + 1, Ui.Get(() => MainTab.TabCount));
            Assert.Same(qp, Ui.Get(() => MainTab.SelectedTab.Controls[0]));
            Assert.False(Ui.Get(() => qp.TopLevel));
            Ui.Do(() => qp.Close());
            Assert.Equal(tabs, Ui.Get(() => MainTab.TabCount));
        }

        [Fact]
        public void ModuleButtonsOpenTheirWindowByNumberOrNameAndNameTheOthers()
        {
            Button shortcut = Ui.Find<Button>(program.Page<UserMyWork>(), "Btn_0");
            // The shortcut's Tag "1" is a window number, and clicking it opens FrmTrend in a tab.
            Assert.Equal("1", Ui.Get(() => shortcut.Tag));
            Ui.Click(shortcut);
            FrmTrend trend = Ui.WaitForm<FrmTrend>();
            Assert.Same(trend, Ui.Get(() => MainTab.SelectedTab.Controls[0]));
            Ui.Do(() => trend.Close());

            // A Tag holding a window name followed by a colon opens that window by name.
            Ui.Do(() => BaseOp.ButtonItem_Click(new MyFlatButton { Tag = "幂表设置:" }, EventArgs.Empty));
            FrmSetQp qp = Ui.WaitForm<FrmSetQp>();
            Ui.Do(() => qp.Close());

            Ui.Click(Ui.Find<Button>(program.Page<UserCustoms>(), "Btn_0"));
            // Buttons for modules this program lacks show a message naming the module instead of
            // opening anything.
            Assert.Equal("【企业备案】模块不在本程序中！", Ui.CloseMessage());
            Ui.Click(Ui.Find<Button>(program.Page<UserBaseData>(), "Btn_5"));
            Assert.Equal("【新增】模块不在本程序中！", Ui.CloseMessage());
        }

        [Fact]
        public void AnErrorInARealClickIsShownAndTheProgramGoesOn()
        {
            string url = GlobaVariable.Var.ServerUrl;
            // ServerUrl points at an unreachable port so that clicking the module button raises an
            // error.
            GlobaVariable.Var.ServerUrl = "http://127.0.0.1:1";
            Button button = Ui.Find<Button>(program.Page<UserCustoms>(), "Btn_0");
            Point at = Ui.Get(() =>
            {
                MainTab.SelectedIndex = 1;
                program.Frame.Activate();
                program.Frame.BringToFront();
                return button.PointToScreen(new Point(button.Width / 2, button.Height / 2));
            });
            FrmShowError error;
            try
            {
                // xdotool moves the real mouse and clicks, so the click goes through the window's
                // normal input handling rather than a direct call.
                Process.Start("xdotool", "mousemove " + at.X + " " + at.Y + " click 1").WaitForExit();
                error = Ui.WaitForm<FrmShowError>();
            }
            finally
            {
                GlobaVariable.Var.ServerUrl = url;
            }
            Assert.StartsWith("出现意外错误", Ui.Get(() => Ui.Find<Label>(error, "lbl_msg").Text));
            Assert.NotEmpty(Ui.Get(() => Ui.Find<TextBox>(error, "txt_detail").Text));
            Ui.Do(() => error.Close());
            // After the error window closes, the same button must work normally and the main frame
            // must still be visible.
            Ui.Click(Ui.Find<Button>(program.Page<UserCustoms>(), "Btn_0"));
            Assert.Equal("【企业备案】模块不在本程序中！", Ui.CloseMessage());
            Assert.True(Ui.Get(() => program.Frame.Visible));
        }
    }
}
