// Stands in for the UI-element tree of Infragistics.Win: the rectangles a vendor control is drawn
// from, a text element, the creation filter that may replace an element's children, the cached
// graphics used to measure text, and the Office 2003 navigation pane colours.
using System;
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

        public UIElement(UIElement parent) : this(parent == null ? null : parent.control) { this.parent = parent; }

        internal UIElement(Control control) { this.control = control; }

        public UIElementsCollection ChildElements { get { return childElements; } }
        public Rectangle Rect { get; set; }
        public virtual Rectangle RectInsideBorders { get { return Rect; } }
        /// <summary>The vendor control this element belongs to.</summary>
        public Control UltraControl { get { return control; } }

        /// <summary>Marks the children (and theirs) for creation again; redraws the control when asked.</summary>
        public virtual void DirtyChildElements(bool invalidate)
        {
            MarkDirty();
            if (control != null && invalidate) control.Invalidate(true);
        }

        private readonly UIElement parent;
        private bool childrenDirty = true;

        /// <summary>Marks the children for creation again and redraws.</summary>
        public void DirtyChildElements() { MarkDirty(); DirtyChildElements(true); }

        private void MarkDirty()
        {
            childrenDirty = true;
            foreach (var child in childElements.ToArray()) if (child != null) child.MarkDirty();
        }

        public UIElement Parent { get { return parent; } }
        public bool HasChildElements { get { return childElements.Count > 0; } }
        /// <summary>The control the element draws on.</summary>
        public virtual Control Control { get { return control; } }
        /// <summary>The object the element shows (a band, column, row...).</summary>
        public object PrimaryContext { get; set; }
        /// <summary>Supplies the element's tooltip.</summary>
        public IToolTipItem ToolTipItem { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; } }
        private bool enabled = true;
        public bool Disposed { get; private set; }

        protected UIElementsCollection childElementsCollection { get { return childElements; } }
        protected Rectangle rectValue { get { return Rect; } set { Rect = value; } }

        public virtual UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; } }
        private UIElementBorderStyle borderStyle = UIElementBorderStyle.None;
        public virtual Border3DSide BorderSides { get { return borderSides; } set { borderSides = value; } }
        private Border3DSide borderSides = Border3DSide.All;
        public virtual bool Adjustable { get { return false; } }
        public virtual Cursor Cursor { get { return parent == null ? null : parent.Cursor; } }
        protected virtual bool ClipChildren { get { return false; } }
        protected virtual bool DrawsBackColor { get { return true; } }
        protected virtual bool RowLayoutDesignerElement { get { return parent != null && parent.RowLayoutDesignerElement; } }

        /// <summary>Creates and places the child elements inside Rect.</summary>
        protected virtual void PositionChildElements() { }

        /// <summary>Lays out the children again when they were dirtied, and their children when recursive.</summary>
        public void VerifyChildElements(bool recursive)
        {
            VerifyChildElements(ControlElement, recursive);
        }

        protected virtual void VerifyChildElements(ControlUIElementBase controlElement, bool recursive)
        {
            if (childrenDirty)
            {
                childrenDirty = false;
                var filter = controlElement == null || controlElement.Control == null ? null : controlElement.Owner.CreationFilter;
                if (filter == null || !filter.BeforeCreateChildElements(this)) PositionChildElements();
                if (filter != null) filter.AfterCreateChildElements(this);
            }
            if (!recursive) return;
            foreach (var child in childElements.ToArray())
                if (child != null) child.VerifyChildElements(controlElement, true);
        }

        /// <summary>The control's main element this element is under.</summary>
        internal ControlUIElementBase ControlElement
        {
            get
            {
                UIElement e = this;
                while (e.parent != null) e = e.parent;
                return e as ControlUIElementBase;
            }
        }

        /// <summary>Fills in the look the element draws with.</summary>
        protected virtual void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps) { }

        internal void ResolveAppearance(ref AppearanceData appearance, ref AppearancePropFlags flags)
        {
            InitAppearance(ref appearance, ref flags);
        }

        protected virtual void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            if (DrawsBackColor) drawParams.DrawBackColor(Rect);
        }

        protected virtual void DrawBorders(ref UIElementDrawParams drawParams)
        {
            DrawUtility.DrawBorders(drawParams.Graphics, BorderStyle, BorderSides, ref drawParams.AppearanceData, AlphaBlendMode.Disabled, Rect, Rect, ColorRenderMode.Gdi);
        }

        protected virtual void DrawForeground(ref UIElementDrawParams drawParams) { }

        /// <summary>Draws the element and its children onto the graphics, asking the control's draw filter at each phase.</summary>
        public void Draw(Graphics graphics, Rectangle invalidRect, bool doubleBuffer, AlphaBlendMode alphaBlendMode)
        {
            Draw(graphics, invalidRect, doubleBuffer, alphaBlendMode, false);
        }

        /// <summary>
        /// Unlike the library, which offers the draw filter more phases (BeforeDrawElement,
        /// BeforeDrawBorders, BeforeDrawChildElements and others), this stub asks it only before
        /// the back colour, before the foreground and after the children; borders are drawn without
        /// asking, and doubleBuffer and alphaBlendMode are ignored.
        /// </summary>
        public void Draw(Graphics graphics, Rectangle invalidRect, bool doubleBuffer, AlphaBlendMode alphaBlendMode, bool forceDrawAsFocused)
        {
            if (!Rect.IntersectsWith(invalidRect) && !invalidRect.IsEmpty) return;
            var p = new UIElementDrawParams(this, graphics);
            var flags = AppearancePropFlags.AllRender;
            InitAppearance(ref p.AppearanceData, ref flags);
            var owner = ControlElement == null ? null : ControlElement.Owner;
            var filter = owner == null ? null : owner.DrawFilter;
            if (filter == null || !filter.DrawElement(DrawPhase.BeforeDrawBackColor, ref p)) DrawBackColor(ref p);
            if (filter == null || !filter.DrawElement(DrawPhase.BeforeDrawForeground, ref p)) DrawForeground(ref p);
            var state = ClipChildren ? graphics.Save() : null;
            if (ClipChildren) graphics.SetClip(RectInsideBorders, System.Drawing.Drawing2D.CombineMode.Intersect);
            foreach (var child in childElements.ToArray()) if (child != null) child.Draw(graphics, invalidRect, doubleBuffer, alphaBlendMode, forceDrawAsFocused);
            if (state != null) graphics.Restore(state);
            DrawBorders(ref p);
            if (filter != null) filter.DrawElement(DrawPhase.AfterDrawChildElements, ref p);
        }

        public bool Contains(Point point) { return Rect.Contains(point); }

        /// <summary>The deepest enabled element under the point, or null.</summary>
        public UIElement ElementFromPoint(Point point) { return ElementFromPoint(point, true); }

        public UIElement ElementFromPoint(Point point, bool ignoreDisabled)
        {
            if (!Rect.Contains(point) || (ignoreDisabled && !enabled)) return null;
            var list = childElements.ToArray();
            for (int i = list.Length - 1; i >= 0; i--)
            {
                var hit = list[i] == null ? null : list[i].ElementFromPoint(point, ignoreDisabled);
                if (hit != null) return hit;
            }
            return this;
        }

        public UIElement GetAncestor(Type type)
        {
            for (var e = parent; e != null; e = e.parent) if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        public UIElement GetDescendant(Type type) { return GetDescendant(type, null); }

        /// <summary>The first element below this one of the type (and with the context, when given).</summary>
        public UIElement GetDescendant(Type type, object context)
        {
            foreach (var child in childElements.ToArray())
            {
                if (child == null) continue;
                if (type.IsInstanceOfType(child) && (context == null || Equals(child.PrimaryContext, context))) return child;
                var found = child.GetDescendant(type, context);
                if (found != null) return found;
            }
            return null;
        }

        public object GetContext(Type type) { return GetContext(type, true); }

        /// <summary>The primary context of this element or of an ancestor when it is of the type.</summary>
        public virtual object GetContext(Type type, bool checkParentElementContexts)
        {
            if (type == null || type.IsInstanceOfType(PrimaryContext)) return PrimaryContext;
            return checkParentElementContexts && parent != null ? parent.GetContext(type, true) : null;
        }

        /// <summary>Takes an element of the type out of the collection (to reuse it), or null.</summary>
        protected static UIElement ExtractExistingElement(UIElementsCollection elements, Type type, bool ignoreContext)
        {
            if (elements == null) return null;
            foreach (var e in elements.ToArray())
                if (e != null && e.GetType() == type) { elements.Remove(e); return e; }
            return null;
        }

        public void Invalidate() { Invalidate(true); }
        public void Invalidate(bool invalidateChildren)
        {
            if (Control != null) Control.Invalidate(Rect, invalidateChildren);
        }

        protected internal virtual bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement) { return false; }
        protected internal virtual bool OnMouseUp(MouseEventArgs e) { return false; }
        protected internal virtual void OnMouseMove(MouseEventArgs e) { }
        protected internal virtual void OnDoubleClick(bool adjustableArea) { }
        protected internal virtual void OnCaptureAborted() { }
        public virtual bool PointInAdjustableArea(Point point) { return false; }
        protected internal virtual bool WantsInputNotification(UIElementInputType inputType, Point point) { return false; }

        public void Dispose()
        {
            if (Disposed) return;
            OnDispose();
            Disposed = true;
        }

        protected virtual void OnDispose()
        {
            foreach (var child in childElements.ToArray()) if (child != null) child.Dispose();
        }
    }

    public class UIElementsCollection : IEnumerable<UIElement>
    {
        private readonly List<UIElement> list = new List<UIElement>();
        public int Count { get { return list.Count; } }
        public void Add(UIElement element) { list.Add(element); }
        public void Clear() { list.Clear(); }
        public UIElement this[int index] { get { return list[index]; } }
        public void RemoveAt(int index) { list.RemoveAt(index); }
        public void Remove(UIElement element) { list.Remove(element); }
        internal UIElement[] ToArray() { return list.ToArray(); }
        public IEnumerator<UIElement> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent) { Text = text; }
        public string Text { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public bool WrapText { get; set; } = true;
        public bool MultiLine { get; set; } = true;

        /// <summary>Draws the text in the rectangle inside the borders.</summary>
        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            // WordBreak is always set, so text wraps even when WrapText or MultiLine is false,
            // unlike the library, where those properties govern wrapping.
            var flags = TextFormatFlags.WordBreak | (TextHAlign == HAlign.Center ? TextFormatFlags.HorizontalCenter : TextHAlign == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (TextVAlign == VAlign.Middle ? TextFormatFlags.VerticalCenter : TextVAlign == VAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            var font = Control == null ? SystemFonts.DefaultFont : Control.Font;
            var color = drawParams.AppearanceData.ForeColor.IsEmpty ? SystemColors.ControlText : drawParams.AppearanceData.ForeColor;
            TextRenderer.DrawText(drawParams.Graphics, Text ?? "", font, RectInsideBorders, color, flags);
        }
    }

    /// <summary>Lets code replace the child elements a control creates (return true to skip its own).</summary>
    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    public static class DrawUtility
    {
        /// <summary>
        /// Unlike the library, which caches a Graphics, each call here creates a new one from the
        /// control and ReleaseCachedGraphics disposes it, so every get must be paired with a
        /// release.
        /// </summary>
        public static Graphics GetCachedGraphics(Control control) { return control.CreateGraphics(); }
        public static void ReleaseCachedGraphics(Graphics graphics) { graphics.Dispose(); }

        /// <summary>The width of each side of a border of the style.</summary>
        public static UIElementBorderWidths CalculateBorderWidths(UIElementBorderStyle style, Border3DSide sides)
        {
            int w = style == UIElementBorderStyle.None || style == UIElementBorderStyle.Default ? 0 : style == UIElementBorderStyle.Solid ? 1 : 2;
            return new UIElementBorderWidths(
                (sides & Border3DSide.Left) != 0 ? w : 0, (sides & Border3DSide.Top) != 0 ? w : 0,
                (sides & Border3DSide.Right) != 0 ? w : 0, (sides & Border3DSide.Bottom) != 0 ? w : 0);
        }

        /// <summary>Fills the rectangle with the appearance's back colour (and gradient).</summary>
        public static void DrawBackColor(Control control, Graphics graphics, ref AppearanceData appearance, Rectangle rect, Rectangle invalidRect, bool isDesignMode, AlphaBlendMode alphaBlendMode)
        {
            // invalidRect, isDesignMode, alphaBlendMode and control are ignored, and only a
            // two-colour gradient or a solid fill is drawn, with every gradient style but Vertical
            // drawn horizontally.
            if (rect.Width <= 0 || rect.Height <= 0 || appearance.BackColor.IsEmpty) return;
            if (!appearance.BackColor2.IsEmpty && appearance.BackGradientStyle != GradientStyle.None && appearance.BackGradientStyle != GradientStyle.Default)
            {
                var mode = appearance.BackGradientStyle == GradientStyle.Vertical ? System.Drawing.Drawing2D.LinearGradientMode.Vertical : System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(rect, appearance.BackColor, appearance.BackColor2, mode)) graphics.FillRectangle(b, rect);
            }
            else using (var b = new SolidBrush(appearance.BackColor)) graphics.FillRectangle(b, rect);
        }

        /// <summary>Draws a border of the style on the sides of the rectangle.</summary>
        public static void DrawBorders(Graphics graphics, UIElementBorderStyle style, Border3DSide sides, ref AppearanceData appearance, AlphaBlendMode alphaBlendMode, Rectangle rect, Rectangle invalidRect, ColorRenderMode colorRenderMode)
        {
            if (style == UIElementBorderStyle.None || style == UIElementBorderStyle.Default || rect.Width <= 0 || rect.Height <= 0) return;
            if (style == UIElementBorderStyle.Solid)
            {
                var color = appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : appearance.BorderColor;
                ControlPaint.DrawBorder(graphics, rect, color, ButtonBorderStyle.Solid);
            }
            // a border is drawn over the children, so the middle (which All includes) is not filled
            else ControlPaint.DrawBorder3D(graphics, rect, style == UIElementBorderStyle.Raised ? Border3DStyle.Raised : Border3DStyle.Sunken, sides & ~Border3DSide.Middle);
        }
    }

    public static class Office2003Colors
    {
        /// <summary>
        /// These are fixed colours, unlike the library, where they follow the current Windows
        /// colour scheme.
        /// </summary>
        public static Color OutlookNavPaneCurrentGroupHeaderGradientLight { get { return Color.FromArgb(255, 236, 180); } }
        public static Color OutlookNavPaneCurrentGroupHeaderGradientDark { get { return Color.FromArgb(250, 190, 90); } }
        public static Color OutlookNavPaneCurrentGroupHeaderForecolor { get { return Color.Black; } }
        public static Color OutlookNavPaneGroupHeaderGradientLight { get { return Color.FromArgb(220, 232, 250); } }
        public static Color OutlookNavPaneGroupHeaderGradientDark { get { return Color.FromArgb(140, 175, 230); } }
        public static Color OutlookNavPaneGroupHeaderForecolor { get { return Color.Black; } }
    }
}
