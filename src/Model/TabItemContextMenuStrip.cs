/*
 * Right-click menu for tabs. The owner sets ActiveTabItem before showing it, and each command
 * removes the matching tabs from that tab's own tab control.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Cost.Model
{
    /// <summary>
    /// 选项卡的右键菜单:关闭当前,关闭其他,关闭所有(开始页保留)
    /// </summary>
    public class TabItemContextMenuStrip : ContextMenuStrip
    {
        public TabItemContextMenuStrip(IContainer container) : base(container)
        {
            Items.Add("关闭", null, delegate { Close(t => t == ActiveTabItem); });
            Items.Add("关闭其他", null, delegate { Close(t => t != ActiveTabItem); });
            Items.Add("关闭所有", null, delegate { Close(t => true); });
        }

        /// <summary>
        /// 右键点击的选项卡
        /// </summary>
        public TabItem ActiveTabItem { get; set; }

        private void Close(System.Func<TabItem, bool> which)
        {
            // Does nothing when no tab was set or that tab has already left its control.
            if (ActiveTabItem == null || ActiveTabItem.Parent == null) return;
            var tabs = ActiveTabItem.Parent.Tabs;
            // The tabs are copied with ToList before removal; the start page survives even "关闭所有".
            foreach (TabItem tab in tabs.Where(t => t.Text != "开始" && which(t)).ToList()) tabs.Remove(tab);
        }
    }
}
