using System;
using System.Windows.Forms;

namespace Cost.FaceForm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new FrmLogin(true).ShowDialog() != DialogResult.OK) return;
        }
    }
}
