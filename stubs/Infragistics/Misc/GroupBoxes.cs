// Stands in for Infragistics.Win.Misc.UltraGroupBox, UltraExpandableGroupBox (+ its panel) and
// UltraPopupControlContainer: captioned frames; the expandable one folds down to its header.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Draws captioned frames with the WinForms group box renderer, and folds an expandable box to
    /// its header button's height, restoring ExpandedSize and showing its panel when it is opened
    /// again.
    /// </summary>
    public enum GroupBoxViewStyle { Default, Office2007, Office2003 }
    public enum GroupBoxBorderStyle { Default, Rounded4, Rectangular, ListBox, Rounded1 }

    public class UltraGroupBox : UltraControlBase, ISupportInitialize
    {
        public UltraGroupBox() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public Appearance HeaderAppearance { get; set; }
        /// <summary>The colour inside the frame.</summary>
        public System.Drawing.Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        /// <summary>
        /// ViewStyle, BorderStyle and HeaderAppearance are only stored in this stub and never
        /// change this drawing, unlike Infragistics, whose group box draws by its view and border
        /// styles.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            GroupBoxRenderer.DrawGroupBox(e.Graphics, ClientRectangle, Text, Font, GroupBoxState.Normal);
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public bool SupportThemes { get; set; }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    // The header button folds the box to its own height and opens it again to ExpandedSize.
    public class UltraExpandableGroupBox : UltraControlBase, ISupportInitialize
    {
        private readonly Button header = new Button { Dock = DockStyle.Top, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private bool expanded = true;
        private Size expandedSize;

        public UltraExpandableGroupBox()
        {
            Controls.Add(header);
            header.Click += delegate { Expanded = !Expanded; };
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                foreach (Control c in Controls)
                    if (c is UltraExpandableGroupBoxPanel) c.Visible = value;
                Size = value ? expandedSize : new Size(Width, header.Height);
                if (value) BringToFront();
            }
        }

        // Lays out the header and panel at the box's size, set while the form's layout was held back.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        // The panel fills the box under the header.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control is UltraExpandableGroupBoxPanel) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
            base.OnControlAdded(e);
        }

        public Size ExpandedSize
        {
            get { return expandedSize; }
            set { expandedSize = value; if (expanded) Size = value; }
        }

        public DefaultableBoolean UseHotTracking { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }

        protected override void OnTextChanged(EventArgs e) { header.Text = Text; base.OnTextChanged(e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraPopupControlContainer : Component
    {
        public UltraPopupControlContainer(IContainer container) { container.Add(this); }
        public Control PopupControl { get; set; }
    }
}
