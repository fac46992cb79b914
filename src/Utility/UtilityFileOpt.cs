/*
 * Copies the open project's file into the folder under the same name, overwriting a file already
 * there.
 */
using System.IO;

namespace Cost.Utility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class UtilityFileOpt
    {
        /// <summary>
        /// 把当前工程文件复制到指定目录
        /// </summary>
        public static void BackUp(string folder)
        {
            string file = UtilityStore.getDbpath();
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }
    }
}
