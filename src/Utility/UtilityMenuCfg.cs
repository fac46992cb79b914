/*
 * Reads menu.xml from the program folder and flattens each group's item children into MenuItemcfg
 * objects that also carry the group's name and text. The file is parsed again on every call,
 * including each getMenuItemcfg lookup.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Cost.Model;

namespace Cost.Utility
{
    /// <summary>
    /// 菜单文件 menu.xml
    /// </summary>
    public static class UtilityMenuCfg
    {
        /// <summary>
        /// 所有功能,按菜单文件的顺序
        /// </summary>
        public static List<MenuItemcfg> getMenuItems()
        {
            // Missing attributes leave the matching fields null.
            return XDocument.Load(Path.Combine(UtilityStore.getApplicationPath(), "menu.xml")).Root.Elements("group")
                .SelectMany(g => g.Elements("item").Select(i => new MenuItemcfg
                {
                    group = (string)g.Attribute("name"),
                    grouptext = (string)g.Attribute("text"),
                    name = (string)i.Attribute("name"),
                    text = (string)i.Attribute("text"),
                    table = (string)i.Attribute("table")
                })).ToList();
        }

        public static MenuItemcfg getMenuItemcfg(string group, string name)
        {
            // Throws when no item, or more than one, has this group and name; the same name in two
            // groups is fine.
            return getMenuItems().Single(m => m.group == group && m.name == name);
        }
    }
}
