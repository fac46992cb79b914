using System;
using System.IO;
using System.Xml.Linq;
using Cost.Model;
using Cost.Utility;

namespace Cost.BLL
{
    /// <summary>
    /// 自动备份,设置存放在程序目录的 autobackup.xml;默认开启,备份到程序目录的 backup
    /// </summary>
    public class AutoBakBLL
    {
        private string FilePath
        {
            get { return Path.Combine(UtilityStore.getApplicationPath(), "autobackup.xml"); }
        }

        public AutoMatismBackUp getAmBu()
        {
            AutoMatismBackUp ambu = new AutoMatismBackUp();
            if (File.Exists(FilePath))
            {
                XElement e = XElement.Load(FilePath);
                ambu.unlock = (bool)e.Attribute("unlock");
                ambu.targetpath = (string)e.Attribute("targetpath");
            }
            else
            {
                ambu.unlock = true;
                ambu.targetpath = Directory.CreateDirectory(Path.Combine(UtilityStore.getApplicationPath(), "backup")).FullName;
            }
            return ambu;
        }

        public void SaveAmBu(AutoMatismBackUp ambu)
        {
            new XElement("autobackup", new XAttribute("unlock", ambu.unlock), new XAttribute("targetpath", ambu.targetpath)).Save(FilePath);
        }

        /// <summary>
        /// 开启且目录存在时,把当前工程复制到备份目录,以工程名和时间命名
        /// </summary>
        public void BackUp()
        {
            AutoMatismBackUp ambu = getAmBu();
            string file = UtilityStore.getDbpath();
            if (!ambu.unlock || !Directory.Exists(ambu.targetpath) || !File.Exists(file)) return;
            string name = Path.GetFileNameWithoutExtension(file) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + UtilityStore.getPjsfix();
            File.Copy(file, Path.Combine(ambu.targetpath, name), true);
        }
    }
}
