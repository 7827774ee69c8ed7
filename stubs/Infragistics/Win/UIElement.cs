// Stands in for the UI-element tree of Infragistics.Win: the rectangles a vendor control is drawn
// from, a text element, the creation filter that may replace an element's children, the cached
// graphics used to measure text, and the Office 2003 navigation pane colours.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly UIElementsCollection childElements = new UIElementsCollection();
        private readonly Control control;

        public UIElement(UIElement parent) : this(parent == null ? null : parent.control) { }

        internal UIElement(Control control) { this.control = control; }

        public UIElementsCollection ChildElements { get { return childElements; } }
        public Rectangle Rect { get; set; }
        public virtual Rectangle RectInsideBorders { get { return Rect; } }
        /// <summary>The vendor control this element belongs to.</summary>
        public Control UltraControl { get { return control; } }

        /// <summary>Marks the children for creation again: the control is redrawn.</summary>
        public virtual void DirtyChildElements(bool invalidate)
        {
            if (control != null && invalidate) control.Invalidate(true);
        }
    }

    public class UIElementsCollection : IEnumerable<UIElement>
    {
        private readonly List<UIElement> list = new List<UIElement>();
        public int Count { get { return list.Count; } }
        public void Add(UIElement element) { list.Add(element); }
        public void Clear() { list.Clear(); }
        public IEnumerator<UIElement> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent) { Text = text; }
        public string Text { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
    }

    /// <summary>Lets code replace the child elements a control creates (return true to skip its own).</summary>
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    public static class DrawUtility
    {
        public static Graphics GetCachedGraphics(Control control) { return control.CreateGraphics(); }
        public static void ReleaseCachedGraphics(Graphics graphics) { graphics.Dispose(); }
    }

    public static class Office2003Colors
    {
        public static Color OutlookNavPaneCurrentGroupHeaderGradientLight { get { return Color.FromArgb(255, 236, 180); } }
        public static Color OutlookNavPaneCurrentGroupHeaderGradientDark { get { return Color.FromArgb(250, 190, 90); } }
        public static Color OutlookNavPaneCurrentGroupHeaderForecolor { get { return Color.Black; } }
        public static Color OutlookNavPaneGroupHeaderGradientLight { get { return Color.FromArgb(220, 232, 250); } }
        public static Color OutlookNavPaneGroupHeaderGradientDark { get { return Color.FromArgb(140, 175, 230); } }
        public static Color OutlookNavPaneGroupHeaderForecolor { get { return Color.Black; } }
    }
}

namespace Infragistics.Win
{
    /// <summary>What a draw filter is given about the element being drawn.</summary>
    public struct UIElementDrawParams
    {
        public UIElement Element { get; set; }
        public System.Drawing.Graphics Graphics { get; set; }
    }

    /// <summary>Lets code take over phases of an element's drawing (return true to skip the control's own).</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }
}
