using System;
using System.Linq;
using Cost.Model;
using Cost.Utility;
using DevComponents.DotNetBar;

namespace Cost.Model.Fctn
{
    /// <summary>
    /// 按菜单文件创建分栏菜单和顶部菜单
    /// </summary>
    public class CreateMenu
    {
        public void BuildMenu(SideBar sideBar, Bar topBar, EventHandler itemClick, EventHandler panelClick)
        {
            foreach (var group in UtilityMenuCfg.getMenuItems().GroupBy(m => m.group))
            {
                string text = group.First().grouptext;
                SideBarPanelItem panel = new SideBarPanelItem { Name = group.Key, Text = text };
                panel.Click += panelClick;
                ButtonItem top = new ButtonItem { Name = group.Key, Text = text };
                foreach (MenuItemcfg m in group)
                {
                    panel.SubItems.Add(NewItem(m, itemClick));
                    top.SubItems.Add(NewItem(m, itemClick));
                }
                sideBar.Panels.Add(panel);
                topBar.Items.Add(top);
            }
        }

        private ButtonItem NewItem(MenuItemcfg m, EventHandler itemClick)
        {
            ButtonItem item = new ButtonItem { Name = m.name, Text = m.text };
            item.Click += itemClick;
            return item;
        }

        /// <summary>
        /// 移除 BuildMenu 创建的菜单
        /// </summary>
        public void Dispose(SideBar sideBar, Bar topBar)
        {
            var groups = UtilityMenuCfg.getMenuItems().Select(m => m.group).ToList();
            foreach (var panel in sideBar.Panels.Where(p => groups.Contains(p.Name)).ToList()) sideBar.Panels.Remove(panel);
            foreach (var item in topBar.Items.Where(i => groups.Contains(i.Name)).ToList()) topBar.Items.Remove(item);
        }
    }
}
