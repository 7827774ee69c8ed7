// Stands in for Infragistics.Win.UltraControlBase: the common base of the vendor controls.
using System;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class UltraControlBase : Control
    {
        /// <summary>The vendor controls take a transparent back colour (the parent shows through).</summary>
        protected UltraControlBase() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        /// <summary>Raised when a property of the control or of an object it owns changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The element the control draws and gives the mouse to, or null.</summary>
        protected virtual ControlUIElementBase ControlUIElement { get { return null; } }
        /// <summary>Its main element (as ControlUIElement).</summary>
        public ControlUIElementBase UIElement { get { return ControlUIElement; } }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public virtual IUIElementCreationFilter CreationFilter { get; set; }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var element = ControlUIElement;
            if (element == null) return;
            element.Rect = ClientRectangle;
            element.VerifyChildElements(true);
            element.Draw(e.Graphics, e.ClipRectangle, false, AlphaBlendMode.Disabled);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ControlUIElement != null) ControlUIElement.ProcessMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ControlUIElement != null) ControlUIElement.ProcessMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ControlUIElement != null) ControlUIElement.ProcessMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (ControlUIElement != null) ControlUIElement.ProcessDoubleClick(e.Location);
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (!Capture && ControlUIElement != null) ControlUIElement.ProcessCaptureLost();
        }
    }
}
