// Replacement for DevComponents.DotNetBar: its bars, side bar, item panel, buttons and panels, built
// on plain Windows Forms controls. Looks-only properties keep their value and are not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A menu strip of its items, or the control of the DockContainerItem it holds.</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill };
        private bool stretch;

        public Bar()
        {
            Items.Changed += (s, e) => Rebuild();
        }

        public ItemCollection<BaseItem> Items { get; } = new ItemCollection<BaseItem>(null);
        public bool AutoSyncBarCaption { get; set; }
        public bool CloseSingleTab { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eDockSide DockSide { get; set; }
        public bool MenuBar { get; set; }

        public bool Stretch
        {
            get { return stretch; }
            set { stretch = value; if (value) Dock = DockStyle.Fill; }
        }

        private void Rebuild()
        {
            DockContainerItem dock = Items.OfType<DockContainerItem>().FirstOrDefault();
            if (dock != null)
            {
                if (dock.Control == null) return;
                dock.Control.Dock = DockStyle.Fill;
                if (!Controls.Contains(dock.Control)) Controls.Add(dock.Control);
                return;
            }
            if (!Controls.Contains(strip)) Controls.Add(strip);
            MenuItems.Fill(strip.Items, Items);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Rebuild();
        }
    }

    /// <summary>A vertical list of buttons for items, kept in step with the items.</summary>
    public abstract class ItemButtons : Control
    {
        private readonly Dictionary<BaseItem, Button> buttons = new Dictionary<BaseItem, Button>();

        protected abstract IEnumerable<BaseItem> Shown();

        protected virtual void Clicked(BaseItem item)
        {
            item.RaiseClick();
        }

        protected virtual void OnItemsChanged(object sender, EventArgs e)
        {
            Relayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        protected void Relayout()
        {
            SuspendLayout();
            HashSet<BaseItem> live = new HashSet<BaseItem>();
            int y = 1;
            foreach (BaseItem item in Shown())
            {
                bool header = item is SideBarPanelItem;
                Button button;
                if (!buttons.TryGetValue(item, out button))
                {
                    button = new Button { FlatStyle = FlatStyle.Flat, TextAlign = header ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft };
                    if (header) button.Font = new Font(Font, FontStyle.Bold);
                    button.Click += (s, e) => Clicked(item);
                    buttons[item] = button;
                    Controls.Add(button);
                    item.Changed += OnItemsChanged;
                    item.SubItems.Changed += OnItemsChanged;
                }
                if (item.BeginGroup && y > 1) y += 8;
                button.Text = item.Text;
                button.Enabled = item.Enabled;
                button.BackColor = item.Checked ? Color.LightSteelBlue : (header ? SystemColors.ControlDark : SystemColors.Control);
                button.SetBounds(1, y, Math.Max(ClientSize.Width - 2, 10), 26);
                y += 27;
                live.Add(item);
            }
            foreach (BaseItem gone in buttons.Keys.Where(k => !live.Contains(k)).ToList())
            {
                gone.Changed -= OnItemsChanged;
                gone.SubItems.Changed -= OnItemsChanged;
                buttons[gone].Dispose();
                buttons.Remove(gone);
            }
            ResumeLayout();
        }
    }

    /// <summary>Panels with a header each; the expanded one lists its items below its header.</summary>
    public class SideBar : ItemButtons
    {
        private SideBarPanelItem expandedPanel;

        public SideBar()
        {
            Panels.Changed += OnItemsChanged;
        }

        public ItemCollection<SideBarPanelItem> Panels { get; } = new ItemCollection<SideBarPanelItem>(null);
        public eSideBarAppearance Appearance { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                foreach (SideBarPanelItem panel in Panels) panel.expanded = panel == value;
                Relayout();
            }
        }

        protected override IEnumerable<BaseItem> Shown()
        {
            foreach (SideBarPanelItem panel in Panels.Where(p => p.Visible))
            {
                yield return panel;
                if (panel.Expanded)
                    foreach (BaseItem item in panel.SubItems.Where(i => i.Visible)) yield return item;
            }
        }

        protected override void OnItemsChanged(object sender, EventArgs e)
        {
            SideBarPanelItem open = Panels.FirstOrDefault(p => p.Expanded && p != expandedPanel);
            if (open != null) ExpandedPanel = open;
            else base.OnItemsChanged(sender, e);
        }

        protected override void Clicked(BaseItem item)
        {
            SideBarPanelItem panel = item as SideBarPanelItem;
            if (panel != null) ExpandedPanel = panel;
            item.RaiseClick();
        }
    }

    /// <summary>Its items as a vertical list of buttons, the checked one marked.</summary>
    public class ItemPanel : ItemButtons
    {
        public ItemPanel()
        {
            Items.Changed += OnItemsChanged;
        }

        public ItemCollection<BaseItem> Items { get; } = new ItemCollection<BaseItem>(null);
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }

        protected override IEnumerable<BaseItem> Shown()
        {
            return Items.Where(i => i.Visible);
        }
    }

    /// <summary>A button; with sub-items, its arrow part drops them down.</summary>
    public class ButtonX : Button
    {
        private const int ArrowWidth = 14;
        private bool dropped;

        public ItemCollection<BaseItem> SubItems { get; } = new ItemCollection<BaseItem>(null);
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (SubItems.Count > 0 && e.Button == MouseButtons.Left && e.X >= Width - ArrowWidth)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                MenuItems.Fill(menu.Items, SubItems);
                dropped = true;
                menu.Show(this, 0, Height);
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (dropped) { dropped = false; return; }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (SubItems.Count == 0) return;
            int x = Width - ArrowWidth + 3, y = Height / 2 - 2;
            pevent.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }
    }

    public class LabelX : Label { }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
    }

    public class PanelDockContainer : PanelEx { }

    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    public class DocumentBaseContainer { }

    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() { }
        /// <summary>
        /// Both arguments are ignored here; in DotNetBar this container keeps the documents and
        /// lays them out in the given orientation.
        /// </summary>
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { }
    }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        /// <summary>
        /// The bar and size are dropped here, whereas DotNetBar's container holds the bar at that
        /// size.
        /// </summary>
        public DocumentBarContainer(Bar bar, int width, int height) { }
    }

    /// <summary>Docking is done by the dock sites' own Dock; the manager only keeps its settings.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Only stored here; DotNetBar's manager routes these keys to the focused control.
        /// </summary>
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : System.Windows.Forms.TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
