/*
 * Runs start-up in a fixed order: visual styles, the dongle check, the card write header, the
 * login dialog, then the main window.
 */
using System;
using System.Windows.Forms;

namespace 电梯管理系统
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：加密狗检查，登录，然后打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A failed check shows SoftDog.LastError and ends before login.
            if (!SoftDog.IsValidDog())
            {
                MessageBox.Show(SoftDog.LastError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set before the login and main windows are created.
            ICCard.ICWriteDataHead = SoftDog.GetICWriteDataHead();
            if (new 登录().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new MainFrm());
        }
    }
}
