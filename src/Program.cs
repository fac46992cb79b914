/*
 * Turns on visual styles before any window exists, then shows FrmLogin modally. Any result but OK
 * ends the program without a message loop; only args[0] reaches FrmMain.
 */
using System;
using System.Windows.Forms;

namespace Cost.FaceForm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点:先登录,再打开主窗口;命令行给出工程文件时直接打开它
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new FrmLogin(true).ShowDialog() != DialogResult.OK) return;
            Application.Run(args.Length > 0 ? new FrmMain(args[0]) : new FrmMain());
        }
    }
}
