// Replacement for DevComponents.DotNetBar: the enums the program names. Looks-only values are kept
// and not drawn.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Only these values exist here, a small part of DotNetBar's list.
    /// </summary>
    public enum eShortcut { None, F1, CtrlA, CtrlC, CtrlI, CtrlN, CtrlO, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eDotNetBarStyle { Office2003, Office2007, VS2005 }
    public enum eButtonColor { BlueWithBackground, Orange, OrangeWithBackground }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemText, PanelBorder, PanelText }
    public enum eDockSide { None, Top }
    public enum eGrabHandleStyle { None, Caption }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eOrientation { Horizontal, Vertical }
    public enum ePopupAnimation { SystemDefault }
    public enum ePopupType { Menu, ToolBar }
    public enum eSideBarAppearance { Traditional, Flat }
    public enum eStyleBorderType { None, Solid }
    public enum eTabLayoutType { FixedWithNavigationBox, MultiLine }
    public enum eBorderType { None, SingleLine }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
}
