/*
 * Plain field holders for project details and automatic backup settings, with no behaviour of
 * their own.
 */
namespace Cost.Model
{
    /// <summary>
    /// 工程信息
    /// </summary>
    public class ProjectInfo
    {
        public string pjif_name;
        public string pjif_username;
    }

    /// <summary>
    /// 自动备份设置
    /// </summary>
    public class AutoMatismBackUp
    {
        public bool unlock;
        public string targetpath;
    }
}
