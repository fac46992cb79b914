// Replacement for DevComponents.DotNetBar: the items that bars, side bars, item panels and buttons
// show. Hosts mirror an item's Text, Visible, Enabled and Checked as they change.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        private string text;
        private bool visible = true, enabled = true, check;

        public BaseItem()
        {
            SubItems = new ItemCollection<BaseItem>(this);
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Tooltip { get; set; }
        public string AlternateShortCutText { get; set; }
        public bool BeginGroup { get; set; }
        public bool GlobalItem { get; set; }
        public bool ShowSubItems { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ClickRepeatInterval { get; set; }
        public int PulseSpeed { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ePopupType PopupType { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        public BaseItem Parent { get; internal set; }
        public ItemCollection<BaseItem> SubItems { get; private set; }

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Checked { get { return check; } set { check = value; OnChanged(); } }

        public event EventHandler Click;

        /// <summary>Raised when a shown property changes.</summary>
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void RaiseClick()
        {
            if (AutoCheckOnClick) Checked = true;
            Click?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class ButtonItem : BaseItem { }

    public class DockContainerItem : BaseItem
    {
        public Control Control { get; set; }
    }

    public class SideBarPanelItem : BaseItem
    {
        internal bool expanded;
        public bool Expanded { get { return expanded; } set { expanded = value; OnChanged(); } }
    }

    public class ItemCollection<T> : Collection<T> where T : BaseItem
    {
        private readonly BaseItem owner;

        public ItemCollection(BaseItem owner)
        {
            this.owner = owner;
        }

        /// <summary>Raised when items are added or removed.</summary>
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (T item in this) item.Parent = null;
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Turns items into menu entries that follow the items' changes.</summary>
    internal static class MenuItems
    {
        public static void Fill(ToolStripItemCollection entries, IEnumerable<BaseItem> items)
        {
            entries.Clear();
            foreach (BaseItem item in items)
            {
                if (item.BeginGroup && entries.Count > 0) entries.Add(new ToolStripSeparator());
                entries.Add(Make(item));
            }
        }

        private static ToolStripMenuItem Make(BaseItem item)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem();
            EventHandler sync = (s, e) =>
            {
                entry.Text = item.Text;
                entry.Available = item.Visible;
                entry.Enabled = item.Enabled;
                entry.Checked = item.Checked;
                entry.ToolTipText = item.Tooltip;
                entry.ShortcutKeyDisplayString = item.AlternateShortCutText;
                foreach (eShortcut key in item.Shortcuts)
                {
                    string name = key.ToString();
                    // Only Ctrl shortcuts get key bindings in this stub, so values such as F1, Del
                    // or Ins have no effect on the menu entry, unlike DotNetBar.
                    if (name.StartsWith("Ctrl"))
                        entry.ShortcutKeys = Keys.Control | (Keys)Enum.Parse(typeof(Keys), name.Substring(4));
                }
            };
            sync(null, null);
            item.Changed += sync;
            Fill(entry.DropDownItems, item.SubItems);
            item.SubItems.Changed += (s, e) => Fill(entry.DropDownItems, item.SubItems);
            entry.Click += (s, e) => item.RaiseClick();
            return entry;
        }
    }
}
