// Stands in for ControlUIElementBase, AdjustableUIElement, UIElementDrawParams, UIElementBorderWidths,
// IUIElementDrawFilter and the draw/input enums: the main element of a control (drawn on paint,
// given the mouse) and what elements draw with.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawBackColor = 1, BeforeDrawForeground = 2, AfterDrawChildElements = 4, AfterDrawFocus = 8, BeforeDrawFocus = 16 }
    public enum AlphaBlendMode { Disabled, Opaque }
    public enum ColorRenderMode { Default, Gdi }
    public enum UIElementButtonState { Normal, HotTracked }
    public enum UIElementInputType { SetCursor, DragDrop_DragBeyondMinDistance, DragDrop_Leave }

    /// <summary>Lets code draw elements itself: return true from DrawElement to skip the phase's own drawing.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>The widths of an element's borders.</summary>
    public class UIElementBorderWidths
    {
        public UIElementBorderWidths(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
    }

    /// <summary>Pens the elements draw with.</summary>
    public class DrawCache
    {
        public enum PenType { Solid, Dark, Light, Dotted }
    }

    /// <summary>What an element draws with: the graphics, the element and its resolved look.</summary>
    public struct UIElementDrawParams
    {
        public AppearanceData AppearanceData;

        public UIElementDrawParams(UIElement element, Graphics graphics)
        {
            AppearanceData = new AppearanceData();
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; private set; }
        public Graphics Graphics { get; private set; }

        /// <summary>Fills the rectangle with the element's back colour.</summary>
        public void DrawBackColor(Rectangle rect)
        {
            DrawUtility.DrawBackColor(Element == null ? null : Element.Control, Graphics, ref AppearanceData, rect, rect, false, AlphaBlendMode.Disabled);
        }

        /// <summary>A pen of the colour (dotted for the dotted pen type).</summary>
        public Pen GetPen(DrawCache.PenType penType, Color color)
        {
            var pen = new Pen(color);
            if (penType == DrawCache.PenType.Dotted) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            return pen;
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>An element whose size the user may change by dragging its edges.</summary>
    public class AdjustableUIElement : UIElement
    {
        private readonly bool horizontal, vertical;

        public AdjustableUIElement(UIElement parent, bool adjustableHorizontally, bool adjustableVertically) : base(parent)
        {
            horizontal = adjustableHorizontally;
            vertical = adjustableVertically;
        }

        public override bool Adjustable { get { return horizontal || vertical; } }
    }

    /// <summary>The main element of a vendor control: drawn when the control paints and given its mouse input.</summary>
    public class ControlUIElementBase : UIElement
    {
        private UIElement captured;

        public ControlUIElementBase(UltraControlBase control, UltraControlBase owner) : base(control)
        {
            Owner = owner;
        }

        /// <summary>The control whose filters apply to this element tree.</summary>
        public UltraControlBase Owner { get; private set; }
        public bool HasCapture { get { return captured != null; } }

        public override Cursor Cursor { get { return Control == null ? Cursors.Default : Control.Cursor; } }

        /// <summary>Sends the mouse to this element until the button is released.</summary>
        public void CaptureMouseForElement(UIElement element)
        {
            captured = element;
            if (Control != null) Control.Capture = element != null;
        }

        protected virtual bool PerformKeyAction(Enum actionCode, bool shift, bool control) { return false; }

        internal void ProcessMouseDown(MouseEventArgs e)
        {
            var hit = ElementFromPoint(e.Location) ?? this;
            for (var el = hit; el != null; el = el.Parent)
            {
                UIElement capture = null;
                bool handled = el.OnMouseDown(e, el.PointInAdjustableArea(e.Location), ref capture);
                if (capture != null) CaptureMouseForElement(capture);
                if (handled) return;
            }
        }

        internal void ProcessMouseMove(MouseEventArgs e)
        {
            if (captured != null && captured != this) captured.OnMouseMove(e);
            else OnMouseMove(e);
        }

        internal void ProcessMouseUp(MouseEventArgs e)
        {
            var target = captured ?? this;
            captured = null;
            if (Control != null) Control.Capture = false;
            target.OnMouseUp(e);
        }

        internal void ProcessDoubleClick(Point location)
        {
            var hit = ElementFromPoint(location) ?? this;
            hit.OnDoubleClick(hit.PointInAdjustableArea(location));
        }

        internal void ProcessCaptureLost()
        {
            if (captured == null) return;
            var target = captured;
            captured = null;
            target.OnCaptureAborted();
        }
    }

    public class EditorWithTextUIElement : UIElement
    {
        public EditorWithTextUIElement(UIElement parent) : base(parent) { }
    }

    public class EditorWithTextDisplayTextUIElement : TextUIElement
    {
        public EditorWithTextDisplayTextUIElement(UIElement parent, string text) : base(parent, text) { }
        /// <summary>Where the text is drawn.</summary>
        public Rectangle TextArea { get { return RectInsideBorders; } }
    }
}
