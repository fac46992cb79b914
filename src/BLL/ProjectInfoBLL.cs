using System.Data;
using System.IO;
using Cost.Model;
using Cost.Model.Fctn;
using Cost.Utility;

namespace Cost.BLL
{
    /// <summary>
    /// 工程:每个工程是 projects 目录下的一个数据库文件
    /// </summary>
    public class ProjectInfoBLL
    {
        public static string ProjectPath(string name)
        {
            return Path.Combine(UtilityStore.getApplicationPath(), "projects", name + UtilityStore.getPjsfix());
        }

        public ProjectInfo getPjInfo()
        {
            return OpenProjecet(UtilityStore.getDbpath());
        }

        /// <summary>
        /// 设为当前打开的工程
        /// </summary>
        public void UpdateDbPath(string file)
        {
            UtilityStore.setDbpath(file);
        }

        public ProjectInfo OpenProjecet(string file)
        {
            ProjectInfo info = new ProjectInfo();
            DataTable table = UtilityDb.Query(file, "select pjif_name, pjif_username from projectinfo limit 1");
            if (table.Rows.Count > 0)
            {
                info.pjif_name = table.Rows[0]["pjif_name"] as string;
                info.pjif_username = table.Rows[0]["pjif_username"] as string;
            }
            return info;
        }

        public bool Exists(string name)
        {
            return File.Exists(ProjectPath(name));
        }

        /// <summary>
        /// 按模板新建工程,并设为当前工程
        /// </summary>
        public void CreateProject(string name, string username)
        {
            string file = ProjectPath(name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            UpdateDbPath(file);
            new CheckDb().CheckTemplate();
            UtilityDb.Execute(file, "insert into projectinfo (pjif_name, pjif_username) values (@p0, @p1)", name, username);
        }
    }
}
