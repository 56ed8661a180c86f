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
            // Arguments go to the main form; the loop ends when it closes.
            Application.Run(new Form1(Args));
        }
    }
}
