using System;

namespace Cost.Utility
{
    /// <summary>
    /// 程序路径与地址
    /// </summary>
    public static class UtilityStore
    {
        public const string ApplicationId = "cbgl";

        public static string getApplicationPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
