using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace customs.Tests
{
    /// <summary>
    /// Starts the server stand-in on free ports with a new database, points the settings file at
    /// it, runs the program's own Program.Main on a UI thread and logs in as admin through its
    /// login window, as a user would. If that fails, the server is stopped.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "customs-tests-" + Guid.NewGuid().ToString("N"));
        public readonly int Port = FreePort();
        public readonly int SmtpPort = FreePort();
        public readonly FrmFrame Frame;
        private readonly Process server;

        public ProgramFixture()
        {
            Directory.CreateDirectory(Dir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/CustomsServer/bin/Debug/CustomsServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}/customs.db\" {3} \"{2}/mail\"", exe, Port, Dir, SmtpPort))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            try
            {
                Assert.Equal("listening", server.StandardOutput.ReadLine());
                BaseOp.IniFile = Path.Combine(Dir, "customs.ini");
                BaseOp.WriteIniData("customs", "strUrl", "127.0.0.1");
                BaseOp.WriteIniData("customs", "strPort", Port.ToString());

                // Ui.Target is made on the program's thread once its message loop runs, so that
                // every call and click of the tests goes through that loop.
                Thread thread = new Thread(() =>
                {
                    EventHandler ready = null;
                    ready = delegate
                    {
                        Application.Idle -= ready;
                        Control target = new Control();
                        target.Handle.ToString();
                        Ui.Target = target;
                    };
                    try
                    {
                        Application.Idle += ready;
                        typeof(FrmLogin).Assembly.EntryPoint.Invoke(null, null);
                    }
                    catch (Exception ex)
                    {
                        Ui.ProgramError = ex is TargetInvocationException ? ex.InnerException : ex;
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                FrmLogin login = Ui.WaitForm<FrmLogin>();
                Ui.Do(() => { Ui.Find<TextBox>(login, "txt_user").Text = "admin"; Ui.Find<TextBox>(login, "txt_pwd").Text = "123456"; });
                Ui.Click(Ui.Find<Button>(login, "Btn_Login"));
                Frame = Ui.WaitForm<FrmFrame>();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// The main window's page of that type.
        /// </summary>
        public T Page<T>() where T : UserControl
        {
            return Ui.Get(() => Ui.Find<TabControl>(Frame, "MainTab").TabPages.Cast<TabPage>().Select(p => p.Controls[0]).OfType<T>().Single());
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
            Directory.Delete(Dir, true);
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Works on the program's UI thread: clicks go through its message loop, and message boxes and
    /// dialogs are found among its open windows and closed, so none is left waiting.
    /// </summary>
    public static class Ui
    {
        public static Control Target;

        /// <summary>
        /// What ended the program's thread, if anything did.
        /// </summary>
        public static Exception ProgramError;

        private static IAsyncResult lastClick;

        public static void Do(Action action)
        {
            Target.Invoke(action);
        }

        public static T Get<T>(Func<T> func)
        {
            return (T)Target.Invoke(func);
        }

        /// <summary>
        /// Raises the control's Click through the message loop and returns at once.
        /// </summary>
        public static void Click(Control control)
        {
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            lastClick = Target.BeginInvoke((Action)(() => onClick.Invoke(control, new object[] { EventArgs.Empty })));
        }

        /// <summary>
        /// Waits until the last click has returned, and throws what it threw.
        /// </summary>
        public static void WaitClick()
        {
            Target.EndInvoke(lastClick);
        }

        /// <summary>
        /// What the last click did: not run yet, done, or the exception it threw, which the
        /// message loop does not show for a posted call.
        /// </summary>
        private static string ClickResult()
        {
            if (lastClick == null || !lastClick.IsCompleted)
            {
                return lastClick == null ? "none" : "not run";
            }
            try
            {
                WaitClick();
                return "done";
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A control by its field name, for the windows whose control names are hidden strings.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static T WaitForm<T>(Func<T, bool> match = null) where T : Form
        {
            for (int i = 0; i < 300; i++)
            {
                if (ProgramError != null)
                {
                    throw new InvalidOperationException("the program's thread ended", ProgramError);
                }
                T form = Target == null ? null : Get(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => match == null || match(f)));
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(100);
            }
            if (Target == null)
            {
                throw new TimeoutException("no " + typeof(T).Name + "; the program's thread made no window");
            }
            throw new TimeoutException("no " + typeof(T).Name + "; open: " + Get(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name))) + "; last click: " + ClickResult());
        }

        /// <summary>
        /// Waits for a message box, closes it and returns its text.
        /// </summary>
        public static string CloseMessage()
        {
            Form box = WaitForm<Form>(f => f.GetType().Name == "MessageBoxForm");
            return Get(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
                return text;
            });
        }
    }
}
