// Replacement for DevComponents.DotNetBar: a tab control whose tabs show their attached panels, with
// a close button on each tab and a MouseDown event per tab (for a context menu).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        private string text;
        private Control attached;
        internal TabControl owner;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; owner?.Refresh(this); } }
        public Control AttachedControl { get { return attached; } set { attached = value; owner?.Refresh(this); } }
        public TabControl Parent { get { return owner; } }

        /// <summary>A mouse button pressed on the tab's header.</summary>
        public event MouseEventHandler MouseDown;

        internal void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(2, 2, 2, 0) };
        private readonly Dictionary<TabItem, Control> headers = new Dictionary<TabItem, Control>();
        private TabItem selected;

        public TabControl()
        {
            Tabs = new TabCollection(this);
            Controls.Add(strip);
        }

        public Collection<TabItem> Tabs { get; private set; }
        /// <summary>
        /// AutoCloseTabs and CanReorderTabs are only stored in this stub: the × label removes its
        /// tab whatever AutoCloseTabs says, and tabs cannot be dragged. In DotNetBar these settings
        /// decide whether the close button closes a tab on its own and whether the user may reorder
        /// tabs by dragging.
        /// </summary>
        public bool AutoCloseTabs { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonVisible { get; set; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (TabItem tab in Tabs) Refresh(tab);
            }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(selected); }
            set { if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value]; }
        }

        /// <summary>Adds a tab with an empty panel attached.</summary>
        public TabItem CreateTab(string text)
        {
            TabItem tab = new TabItem { Text = text };
            TabControlPanel panel = new TabControlPanel { Dock = DockStyle.Fill, TabItem = tab };
            tab.AttachedControl = panel;
            Tabs.Add(tab);
            return tab;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected != null) Refresh(selected);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        /// <summary>Shows the tab's header and, when selected, its panel (an empty panel leaves what lies below it in view).</summary>
        internal void Refresh(TabItem tab)
        {
            Control header;
            if (!headers.TryGetValue(tab, out header))
            {
                header = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(0, 0, 2, 0), BorderStyle = BorderStyle.FixedSingle };
                Label caption = new Label { AutoSize = true, Padding = new Padding(4) };
                caption.MouseDown += (s, e) => { SelectedTab = tab; tab.OnMouseDown(e); };
                header.Controls.Add(caption);
                // The × label's visibility is read from CloseButtonOnTabsVisible only when the
                // header is first built, so a later change does not reach existing tabs here,
                // unlike DotNetBar, which repaints its tabs.
                Label close = new Label { AutoSize = true, Padding = new Padding(0, 4, 2, 4), Text = "×", Visible = CloseButtonOnTabsVisible };
                close.Click += (s, e) => BeginInvoke(new Action(() => Tabs.Remove(tab)));
                header.Controls.Add(close);
                headers[tab] = header;
                strip.Controls.Add(header);
            }
            header.Controls[0].Text = tab.Text;
            header.Controls[0].Font = tab == selected && SelectedTabFont != null ? SelectedTabFont : Font;
            header.BackColor = tab == selected ? Color.White : SystemColors.Control;
            Control panel = tab.AttachedControl;
            if (panel == null) return;
            if (panel.Parent != this) Controls.Add(panel);
            panel.Visible = tab == selected && panel.Controls.Count > 0;
            if (panel.Visible) panel.BringToFront();
        }

        private void Removed(TabItem tab)
        {
            tab.owner = null;
            headers[tab].Dispose();
            headers.Remove(tab);
            if (tab.AttachedControl != null) Controls.Remove(tab.AttachedControl);
            if (tab == selected) SelectedTab = Tabs.Count > 0 ? Tabs[Tabs.Count - 1] : null;
        }

        public void BeginInit() { }
        public void EndInit() { }

        private class TabCollection : Collection<TabItem>
        {
            private readonly TabControl owner;

            public TabCollection(TabControl owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, TabItem item)
            {
                base.InsertItem(index, item);
                item.owner = owner;
                if (owner.selected == null) owner.SelectedTab = item;
                else owner.Refresh(item);
            }

            protected override void RemoveItem(int index)
            {
                TabItem tab = this[index];
                base.RemoveItem(index);
                owner.Removed(tab);
            }

            protected override void ClearItems()
            {
                List<TabItem> tabs = new List<TabItem>(this);
                base.ClearItems();
                foreach (TabItem tab in tabs) owner.Removed(tab);
            }
        }
    }
}
