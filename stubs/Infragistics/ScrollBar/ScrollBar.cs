// Stands in for Infragistics.Win.UltraWinScrollBar's ScrollBarInfo and ScrollBarUIElement: a scroll
// range with its value, and an element that draws it (track and thumb) and pages it on a click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>A scroll bar's range and position; raises Scroll when the value changes by input.</summary>
    public class ScrollBarInfo : IDisposable
    {
        private int value;

        public ScrollBarInfo(Control control, Orientation orientation, object owner)
        {
            Control = control;
            Orientation = orientation;
            Owner = owner;
            Maximum = 100;
            SmallChange = 1;
            LargeChange = 10;
        }

        public event ScrollEventHandler Scroll;

        public Control Control { get; private set; }
        public Orientation Orientation { get; private set; }
        public object Owner { get; private set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int SmallChange { get; set; }
        public int LargeChange { get; set; }

        public int Value
        {
            get { return value; }
            set { this.value = Clamp(value); }
        }

        private int Clamp(int v)
        {
            return Math.Max(Minimum, Math.Min(v, Math.Max(Minimum, Maximum - LargeChange + 1)));
        }

        /// <summary>Moves the value by the amount and raises Scroll.</summary>
        internal void ScrollBy(int delta, ScrollEventType type)
        {
            int old = value;
            value = Clamp(value + delta);
            if (Scroll != null) Scroll(this, new ScrollEventArgs(type, old, value, Orientation == Orientation.Horizontal ? ScrollOrientation.HorizontalScroll : ScrollOrientation.VerticalScroll));
        }

        public void Dispose() { Scroll = null; }
    }

    /// <summary>Draws a scroll bar: the track with the thumb at the value; a click on the track pages.</summary>
    public class ScrollBarUIElement : UIElement
    {
        private readonly ScrollBarInfo info;

        public ScrollBarUIElement(UIElement parent, ScrollBarInfo info) : base(parent)
        {
            this.info = info;
            PrimaryContext = info;
        }

        private Rectangle Thumb
        {
            get
            {
                var r = Rect;
                int range = Math.Max(1, info.Maximum - info.Minimum + 1);
                bool horizontal = info.Orientation == Orientation.Horizontal;
                int length = horizontal ? r.Width : r.Height;
                int size = Math.Max(8, length * Math.Min(info.LargeChange, range) / range);
                int pos = (length - size) * (info.Value - info.Minimum) / Math.Max(1, range - info.LargeChange);
                return horizontal ? new Rectangle(r.X + pos, r.Y, size, r.Height) : new Rectangle(r.X, r.Y + pos, r.Width, size);
            }
        }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            drawParams.Graphics.FillRectangle(SystemBrushes.ScrollBar, Rect);
            ControlPaint.DrawButton(drawParams.Graphics, Thumb, ButtonState.Normal);
        }

        /// <summary>
        /// A click pages only when it lands on the track before or after the thumb. The thumb
        /// cannot be dragged and no arrow buttons are drawn in this stub, unlike the Infragistics
        /// scroll bar, which has both.
        /// </summary>
        protected internal override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
        {
            var thumb = Thumb;
            bool before = info.Orientation == Orientation.Horizontal ? e.X < thumb.Left : e.Y < thumb.Top;
            bool after = info.Orientation == Orientation.Horizontal ? e.X > thumb.Right : e.Y > thumb.Bottom;
            if (before) info.ScrollBy(-info.LargeChange, ScrollEventType.LargeDecrement);
            else if (after) info.ScrollBy(info.LargeChange, ScrollEventType.LargeIncrement);
            return before || after;
        }
    }
}
