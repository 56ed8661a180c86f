/*
 * Starts the WinForms application and runs Form1, given the command-line arguments, until that
 * form closes.
 */
using CCWin;
using System;
using System.Windows.Forms;

namespace garnelio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 服务调用在界面线程上同步等待：Mono 的 WCF 客户端会把完成回调投递到这个被阻塞的线程，所以不装窗体同步上下文
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new Form1(Args));
        }
    }
}
