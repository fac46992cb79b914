/*
 * Small static helpers: a shared slot for the project-name status label, null until assigned; the
 * exit step that logs off an online user; and the path of Update.exe in the program folder.
 */
using System.Windows.Forms;

namespace Cost.Utility
{
    /// <summary>
    /// 主窗口交给其他类使用的控件
    /// </summary>
    public static class UtilityMainFrm
    {
        /// <summary>
        /// 状态栏上的工程名称
        /// </summary>
        public static ToolStripStatusLabel PjName;
    }

    /// <summary>
    /// 程序退出
    /// </summary>
    public static class UtilityProgrammeExit
    {
        /// <summary>
        /// 在线登录的用户退出时注销
        /// </summary>
        public static void PgExit()
        {
            // A user with OffLog set is left logged in.
            if (UtilityLogin.IsLogin && !UtilityLogin.OffLog) UtilityLogin.LoginOff();
        }
    }

    /// <summary>
    /// 升级程序
    /// </summary>
    public static class UtilityUpdate
    {
        public static string getUpdatepath()
        {
            return System.IO.Path.Combine(UtilityStore.getApplicationPath(), "Update.exe");
        }
    }
}
