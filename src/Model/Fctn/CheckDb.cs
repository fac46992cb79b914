using System.IO;
using Cost.Utility;

namespace Cost.Model.Fctn
{
    /// <summary>
    /// 检查工程数据库:按程序附带的模板 template.sql 补上缺少的表
    /// </summary>
    public class CheckDb
    {
        public void CheckTemplate()
        {
            string sql = File.ReadAllText(Path.Combine(UtilityStore.getApplicationPath(), "template.sql"));
            UtilityDb.Execute(UtilityStore.getDbpath(), sql);
        }
    }
}
