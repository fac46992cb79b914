/*
 * One entry read from menu.xml by UtilityMenuCfg, carrying its group's name and text.
 */
namespace Cost.Model
{
    /// <summary>
    /// 菜单中的一个功能:所在分组,名称,标题,对应的表
    /// </summary>
    public class MenuItemcfg
    {
        public string group;
        public string grouptext;
        public string name;
        public string text;
        public string table;
    }
}
