// Stands in for the shared setting enums of Infragistics.Win that the forms' designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Raised, Inset, Solid }
    public enum UIElementButtonStyle { Default, OfficeXPToolbarButton, Flat, FlatBorderless, Office2003Button, Office2003ToolbarButton, VisualStudio2005Button, VisualStudio2005ToolbarButton, WindowsVistaButton, Office, VisualStudio }
    public enum EmbeddableElementDisplayStyle { Default, Office2007, Office12 }
    public enum GradientStyle { Default, None, Vertical, Horizontal, HorizontalReverse }
    public enum Alpha { Default, Transparent }
    public enum ShowInkButton { Default, Never }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
}
namespace Infragistics.Win
{
    public enum EditCheckStyle { Default, Check, Button }
}
