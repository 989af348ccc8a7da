/*
 * Starts the app with a login form inside a shared ApplicationContext, turns off the default web
 * proxy, and shows a dialog with a friendlier message for unhandled UI-thread exceptions.
 */
using System;
using System.Windows.Forms;

namespace customs
{
    static class Program
    {
        internal static ApplicationContext context;

        static Program()
        {
            // Runs before Main, so the context already wraps the login form when Application.Run
            // receives it.
            context = new ApplicationContext(new FrmLogin());
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Web requests then connect directly unless one sets its own proxy.
            System.Net.WebRequest.DefaultWebProxy = null;
            Application.ThreadException += Application_ThreadException;
            Application.Run(context);
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string showMsg = e.Exception.Message;
            // 截获特定异常信息，显示友好提示
            if (showMsg.Contains("STA_StaId"))
                showMsg = "启动用户不存在，请关闭当前窗口重新启动";
            else if (showMsg.Contains("Timeout expired"))
                showMsg = "服务器连接超时，请稍后再试";
            else if (showMsg.Contains("服务器还未登录"))
                showMsg = "服务器不可用，请稍后再试";
            else  // 截获未知异常
                showMsg = "出现意外错误，请联系客服人员帮助解决，谢谢:)\n\n启动此功能前，可以尝试：\n   1.退出账号重新登录\n   2.退出软件重新启动";
            // The dialog gets both the mapped text and the raw message, and handling the event
            // keeps the application running.
            using (FrmShowError frmShowError = new FrmShowError(showMsg, e.Exception.Message))
            {
                frmShowError.ShowDialog();
            }
            //拦截异常
        }
    }
}
