/*
 * Static paths for the program: its base folder, the entry executable, fixed web addresses, the
 * project file extension, and the currently open project file, which setDbpath changes and
 * getDbpath and UtilityFileOpt.BackUp read.
 */
using System;

namespace Cost.Utility
{
    /// <summary>
    /// 程序路径与地址
    /// </summary>
    public static class UtilityStore
    {
        public const string ApplicationId = "cbgl";

        /// <summary>
        /// Shared by the whole process and only changed through setDbpath.
        /// </summary>
        private static string dbpath = "";

        public static string getApplicationPath()
        {
            // Other classes join file names to this folder with Path.Combine, which works whether
            // or not it ends in a separator.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string getApplicationExe
        {
            get { return System.Reflection.Assembly.GetEntryAssembly().Location; }
        }

        public static string getHelp()
        {
            return "http://www.renrizo.example/products/cbgl/help/";
        }

        public static string getAdvice()
        {
            return "http://www.renrizo.example/products/cbgl/advice.aspx";
        }

        public static string getSSWeb()
        {
            return "http://www.renrizo.example/";
        }

        /// <summary>
        /// 当前打开的工程文件,没有工程时为 ""
        /// </summary>
        public static string getDbpath()
        {
            return dbpath;
        }

        public static void setDbpath(string path)
        {
            dbpath = path;
        }

        /// <summary>
        /// 工程文件后缀
        /// </summary>
        public static string getPjsfix()
        {
            return ".cost";
        }
    }
}
