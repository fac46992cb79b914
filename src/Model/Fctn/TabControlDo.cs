/*
 * Opens pages in the main window's tab control, one per name. CreateTab hosts a borderless
 * FrmSettingShow built from a menu item's settings, and CreateModelTab hosts a list of the item
 * titles in one group. Both call Select first, which brings forward an existing tab with the same
 * Name, so repeated calls never duplicate a page. Otherwise Open adds a tab, fills it, hooks the
 * shared right-click menu and selects it; CreateTab passes its id argument as the tab caption.
 */
using System.Linq;
using System.Windows.Forms;
using Cost.FaceForm;
using Cost.Model;
using Cost.Utility;
using DevComponents.DotNetBar;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace Cost.Model.Fctn
{
    /// <summary>
    /// 主窗口的选项卡:每个功能一页,每个分组一页
    /// </summary>
    public class TabControlDo
    {
        /// <summary>
        /// 打开功能的选项卡,已打开时选中它
        /// </summary>
        public void CreateTab(string path, TabControl tabControl, TabItemContextMenuStrip menu, string itemname, string id, string parentname, string text)
        {
            if (Select(tabControl, itemname)) return;
            // getMenuItemcfg uses Single, so the group and item name must match exactly one entry
            // in menu.xml or this throws.
            Form page = new FrmSettingShow(UtilityMenuCfg.getMenuItemcfg(parentname, itemname));
            // A form must stop being top-level before it can be added to another control, or
            // Controls.Add throws.
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            Open(tabControl, menu, itemname, id, page);
            page.Show();
        }

        /// <summary>
        /// 打开分组的选项卡,列出该组的功能
        /// </summary>
        public void CreateModelTab(string path, TabControl tabControl, TabItemContextMenuStrip menu, string name, string text)
        {
            if (Select(tabControl, name)) return;
            ListBox list = new ListBox { Dock = DockStyle.Fill, Name = "lstfunction" };
            list.Items.AddRange(UtilityMenuCfg.getMenuItems().Where(m => m.group == name).Select(m => m.text).ToArray());
            Open(tabControl, menu, name, text, list);
        }

        /// <summary>
        /// 关闭开始页以外的所有选项卡
        /// </summary>
        public void RemoveAllTab(TabControl tabControl)
        {
            // The tabs are copied with ToList first, because removing from the collection while
            // enumerating it would break the loop; tabs are matched by caption here, not by Name.
            foreach (TabItem tab in tabControl.Tabs.Where(t => t.Text != "开始").ToList()) tabControl.Tabs.Remove(tab);
        }

        private bool Select(TabControl tabControl, string name)
        {
            TabItem tab = tabControl.Tabs.FirstOrDefault(t => t.Name == name);
            if (tab != null) tabControl.SelectedTab = tab;
            return tab != null;
        }

        private void Open(TabControl tabControl, TabItemContextMenuStrip menu, string name, string text, Control content)
        {
            TabItem tab = tabControl.CreateTab(text);
            tab.Name = name;
            tab.AttachedControl.Controls.Add(content);
            // The lambda captures this tab, so the shared menu's close commands know which tab was
            // right-clicked.
            tab.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                menu.ActiveTabItem = tab;
                menu.Show(Cursor.Position);
            };
            tabControl.SelectedTab = tab;
        }
    }
}
