// Stands in for Infragistics.Win's tooltip, value-list item, defaultable integer, property-change
// notification, theme event, control designer base and small enums the designers use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public enum Case { Unchanged, Lower, Upper }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum SortType { None, Ascending, Descending }
    public enum ValueListSortStyle { None, Ascending, Descending }
    public enum PropertyIds { Hidden, OriginX, OriginY, SpanX, SpanY, Appearance, Override, Layout }

    /// <summary>An integer that may be left at its default.</summary>
    public class DefaultableInteger
    {
        public static readonly DefaultableInteger Default = new DefaultableInteger();

        private DefaultableInteger() { IsDefault = true; }
        public DefaultableInteger(int value) { Value = value; }

        public bool IsDefault { get; private set; }
        public int Value { get; private set; }
    }

    /// <summary>Implemented by what supplies the tooltip of an element.</summary>
    public interface IToolTipItem
    {
        ToolTipInfo GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault);
    }

    public class ToolTipInfo
    {
        public string ToolTipText { get; set; }
    }

    /// <summary>A tooltip window shown at a point over a control.</summary>
    public class ToolTip
    {
        private readonly Control owner;
        private Label label;

        public ToolTip(Control owner)
        {
            this.owner = owner;
            Font = owner == null ? SystemFonts.DefaultFont : owner.Font;
        }

        public Font Font { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>The window showing the tip while it shows, else null.</summary>
        public Control Control { get { return label; } }

        /// <summary>Shows the text at the screen point, over the owner's form.</summary>
        public void Show(Point screenPoint, int autoPopDelay, bool displayShadow, bool displayBorder, bool preventOverlap, Rectangle exclusionRect, bool useTimer, bool preventShowingOffScreen)
        {
            var form = owner == null ? null : owner.FindForm();
            if (form == null) return;
            if (label == null)
            {
                label = new Label { AutoSize = true, BackColor = SystemColors.Info, ForeColor = SystemColors.InfoText, BorderStyle = displayBorder ? BorderStyle.FixedSingle : BorderStyle.None };
                form.Controls.Add(label);
            }
            label.Font = Font;
            label.Text = ToolTipText ?? "";
            label.Location = form.PointToClient(screenPoint);
            label.Visible = true;
            label.BringToFront();
        }

        private System.Windows.Forms.ToolTip hoverTips;

        /// <summary>Shows the text when the mouse rests on the control.</summary>
        public void SetToolTip(Control control, string text)
        {
            if (hoverTips == null) hoverTips = new System.Windows.Forms.ToolTip();
            hoverTips.SetToolTip(control, text);
        }

        public ToolTip() : this((Control)null) { }
        public ToolTip(IContainer container) : this((Control)null) { }

        public void Hide()
        {
            if (label == null) return;
            if (label.Parent != null) label.Parent.Controls.Remove(label);
            label.Dispose();
            label = null;
        }
    }

    public static class Utilities
    {
        /// <summary>Runs the vendor's own message filter; the plain WinForms loop needs none.</summary>
        public static void ForceNativeMessageFilter() { }

        /// <summary>A new WinForms timer.</summary>
        public static Timer CreateTimer() { return new Timer(); }

        /// <summary>The height of one line of text in the font.</summary>
        public static int GetTextHeight(Control control, ContentAlignment alignment, Font font)
        {
            return TextRenderer.MeasureText("Wg", font ?? control.Font).Height;
        }
    }

    /// <summary>An item of a value list: a value and the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { Appearance = new Appearance(); }
        public ValueListItem(object dataValue, string displayText) : this() { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }
        private string displayText;
        /// <summary>Raised when the shown text changes, so the list's owner can show the new text.</summary>
        internal event EventHandler DisplayTextChanged;
        /// <summary>The item's text; until one is set, its value's.</summary>
        public string DisplayText { get { return displayText ?? (DataValue == null ? null : DataValue.ToString()); } set { displayText = value; if (DisplayTextChanged != null) DisplayTextChanged(this, EventArgs.Empty); } }
        public Appearance Appearance { get; set; }
        public object Tag { get; set; }

        public override string ToString() { return DisplayText ?? ""; }
    }

    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(PropChangeInfo changeInfo) { ChangeInfo = changeInfo; }
        /// <summary>What changed, with the change that triggered it.</summary>
        public PropChangeInfo ChangeInfo { get; private set; }
    }

    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);

    /// <summary>Raised when the Windows theme changes.</summary>
    public static class XPThemes
    {
        public static event EventHandler ThemeChanged;

        static XPThemes()
        {
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += delegate { if (ThemeChanged != null) ThemeChanged(null, EventArgs.Empty); };
        }
    }

    /// <summary>The base of the vendor controls' designers.</summary>
    public class UltraControlDesigner : ControlDesigner
    {
        /// <summary>Whether the designer offers its own property pages.</summary>
        public virtual bool AllowCustomPropertyPages { get { return false; } }

        /// <summary>Set while the designer changes the control itself, so change handlers skip it.</summary>
        public bool DesignerChangeNotificationsDisabled { get; set; }

        /// <summary>The text baseline snap lines align to.</summary>
        protected virtual DefaultableInteger GetTextBaseLine() { return DefaultableInteger.Default; }

        /// <summary>A new control needs no defaults of the base (Mono's ControlDesigner has no such step).</summary>
        public override void InitializeNewComponent(System.Collections.IDictionary defaultValues) { }

        /// <summary>A mouse message goes to the control where GetHitTest says so for the point in screen
        /// coordinates, as the designers expect (Mono's ControlDesigner passes the message's client point).</summary>
        protected override void WndProc(ref Message m)
        {
            Point point = new Point((short)(long)m.LParam, (short)((long)m.LParam >> 16));
            if (m.Msg >= 0x200 && m.Msg <= 0x209 && GetHitTest(Control.PointToScreen(point))) DefWndProc(ref m);
            else base.WndProc(ref m);
        }
    }
}
