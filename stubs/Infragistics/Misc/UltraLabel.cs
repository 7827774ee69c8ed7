// Stands in for Infragistics.Win.Misc.UltraLabel: a label (a composed Label) that shows its text
// and image in the look its appearance resolves to; a derived label may resolve more.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : UltraControlBase
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent };
        private readonly LabelElement element;
        private Appearance appearance;
        private AppearanceData resolved;

        public UltraLabel()
        {
            element = new LabelElement(this);
            label.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(label);
        }

        public Appearance Appearance { get { return appearance; } set { appearance = value; ApplyLook(); } }
        public Size ImageSize { get; set; }
        public ImageList ImageList { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        /// <summary>Space left and right (Width) and above and below (Height) the contents.</summary>
        public new Size Padding { get { return new Size(label.Padding.Left, label.Padding.Top); } set { label.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UIElement ControlUIElement { get { return element; } }

        /// <summary>Fills what the label's appearance leaves unset; derived labels add their own look first.</summary>
        public virtual void ResolveAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
        {
            if (this.appearance != null) this.appearance.MergeInto(ref appearance);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            label.Text = Text;
            base.OnTextChanged(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyLook();
        }

        internal void ApplyLook()
        {
            resolved = new AppearanceData();
            AppearancePropFlags requested = AppearancePropFlags.AllRender;
            ResolveAppearance(ref resolved, ref requested);
            if (resolved.HasPropertyBeenSet(AppearancePropFlags.ForeColor)) label.ForeColor = resolved.ForeColor;
            Font font = resolved.CreateFont(Font);
            if (font != null) label.Font = font;
            label.Image = appearance == null ? null : appearance.Image as Image;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            // text from the top, as a WinForms label draws it, unless the appearance aligns it otherwise
            VAlign v = appearance == null ? VAlign.Default : appearance.TextVAlign;
            label.TextAlign = v == VAlign.Middle ? ContentAlignment.MiddleLeft : v == VAlign.Bottom ? ContentAlignment.BottomLeft : ContentAlignment.TopLeft;
            Invalidate();
        }

        /// <summary>Paints the resolved back colour, as a vertical gradient to BackColor2 when asked.</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!resolved.HasPropertyBeenSet(AppearancePropFlags.BackColor) || ClientRectangle.Height == 0) return;
            Color second = resolved.HasPropertyBeenSet(AppearancePropFlags.BackColor2) && resolved.BackGradientStyle == GradientStyle.Vertical
                ? resolved.BackColor2 : resolved.BackColor;
            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, resolved.BackColor, second, 90f))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        private class LabelElement : UIElement
        {
            private readonly UltraLabel owner;
            public LabelElement(UltraLabel owner) : base(owner) { this.owner = owner; }
            public override void DirtyChildElements(bool invalidate) { owner.ApplyLook(); }
        }
        public DefaultableBoolean UseOsThemes { get; set; }
    }
}
