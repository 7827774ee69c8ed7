// Stands in for the shared setting enums of Infragistics.Win that the forms' designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Raised }
    public enum UIElementButtonStyle { Default, OfficeXPToolbarButton }
    public enum EmbeddableElementDisplayStyle { Default, Office2007, Office12 }
    public enum GradientStyle { Default, None, Vertical }
    public enum Alpha { Default, Transparent }
    public enum ShowInkButton { Default, Never }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
}
namespace Infragistics.Win
{
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EditCheckStyle { Default, Check, Button }
    [System.Flags] public enum DrawPhase { None = 0, BeforeDrawElement = 1, BeforeDrawFocus = 2, AfterDrawElement = 4 }
}
