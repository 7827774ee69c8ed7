/*
 * Offers a three-by-three grid of button-style check editors for choosing one horizontal and one
 * vertical StringAlignment. Once a button is checked, it stays the only checked one.
 * ValidateCheckState refuses to uncheck a button by click. CheckedChanged unchecks the other
 * buttons while validation is suspended, then raises ValueChanged and refreshes both labels. The
 * two alignment properties read the checked button's column and row, and SetValue goes the other
 * way by checking the matching button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
    public partial class StringAlignmentEditorControl : ChartEditorControlBase, ITextAlignment
    {
        /// <summary>
        /// Set only while CheckedChanged unchecks the other buttons, so ValidateCheckState lets
        /// those unchecks through instead of forcing them back to Checked.
        /// </summary>
        private bool _SuspendValidation;
        /// <summary>
        /// One filter instance, shared by whichever button is currently checked; it is taken off
        /// each button as that button is unchecked.
        /// </summary>
        private StateButtonDrawFilter _StateButtonDrawFilter = new StateButtonDrawFilter();

        public StringAlignmentEditorControl()
        {
            this.InitializeComponent();
        }

        private void editors_CheckedChanged(object sender, EventArgs e)
        {
            // See if this is a check editor
            UltraCheckEditor opt = sender as UltraCheckEditor;
            // Unchecking also fires this handler, with Checked false; those calls fall through, so
            // only the newly checked button drives the update.
            if (opt != null && opt.Checked)
            {
                this._SuspendValidation = true;

                // See if any others are checked; if so, uncheck them
                foreach (Control c in this.Controls)
                {
                    UltraCheckEditor o = c as UltraCheckEditor;
                    if (o != null && o.Checked && o != sender)
                    {
                        // Restores theming and removes the filter so the unchecked button looks
                        // like the others again.
                        o.Checked = false;
                        o.SupportThemes = true;
                        o.DrawFilter = null;
                    }
                }

                this._SuspendValidation = false;

                // Raised only after the others are unchecked, so handlers that read
                // HorizontalAlign and VerticalAlign see a single selection.
                if (this.ValueChanged != null)
                    this.ValueChanged(this, EventArgs.Empty);

                this.hAlignLabel.Text = "HorizontalAlign: " + this.HorizontalAlign.ToString();
                this.vAlignLabel.Text = "VerticalAlign: " + this.VerticalAlign.ToString();

                // This is so the user's colors can pass through
                opt.SupportThemes = false;
            
                // Set our custom filter
                opt.DrawFilter = _StateButtonDrawFilter;
            }
        }

        /// <summary>
        /// Outside suspension, every requested state becomes Checked, so clicking the checked
        /// button leaves it checked rather than clearing the selection.
        /// </summary>
        private void editors_ValidateCheckState(object sender, ValidateCheckStateEventArgs e)
        {
            if (!this._SuspendValidation)
                e.NewCheckState = CheckState.Checked;
        }

        #region ITextAlign Members

        public virtual StringAlignment HorizontalAlign
        {
            get
            {
                // Columns give the horizontal value: left is Near, middle is Center, right is Far.
                // With no button checked, both getters fall through to Far.
                if (this.topLeft.Checked || this.middleLeft.Checked || this.bottomLeft.Checked)
                    return StringAlignment.Near;
                if (this.topMiddle.Checked || this.middleMiddle.Checked || this.bottomMiddle.Checked)
                    return StringAlignment.Center;
                
                return StringAlignment.Far;
            }
            set
            {
            }
        }

        public virtual StringAlignment VerticalAlign
        {
            get
            {
                // Rows give the vertical value; for example, middleRight checked yields Center
                // here and Far for HorizontalAlign.
                if (this.topLeft.Checked || this.topMiddle.Checked || this.topRight.Checked)
                    return StringAlignment.Near;
                if (this.middleLeft.Checked || this.middleMiddle.Checked || this.middleRight.Checked)
                    return StringAlignment.Center;

                return StringAlignment.Far;
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// Checking the matching button fires editors_CheckedChanged, which clears the previous
        /// button and raises ValueChanged. A null argument changes nothing.
        /// </summary>
        public virtual void SetValue(ITextAlignment textAlign)
        {
            if (textAlign != null)
            {
                switch (textAlign.HorizontalAlign)
                {
                    case StringAlignment.Near:
                        switch (textAlign.VerticalAlign)
                        {
                            case StringAlignment.Near: this.topLeft.Checked = true; break;
                            case StringAlignment.Center: this.middleLeft.Checked = true; break;
                            case StringAlignment.Far: this.bottomLeft.Checked = true; break;
                        }
                        break;
                    case StringAlignment.Center:
                        switch (textAlign.VerticalAlign)
                        {
                            case StringAlignment.Near: this.topMiddle.Checked = true; break;
                            case StringAlignment.Center: this.middleMiddle.Checked = true; break;
                            case StringAlignment.Far: this.bottomMiddle.Checked = true; break;
                        }
                        break;
                    case StringAlignment.Far:
                        switch (textAlign.VerticalAlign)
                        {
                            case StringAlignment.Near: this.topRight.Checked = true; break;
                            case StringAlignment.Center: this.middleRight.Checked = true; break;
                            case StringAlignment.Far: this.bottomRight.Checked = true; break;
                        }
                        break;
                }
            }
        }

        private void StringAlignmentEditorControl_Load(object sender, EventArgs e)
        {

        }

        #region ValueChanged
        /// <summary>
        /// Raised from editors_CheckedChanged whenever a button newly becomes checked.
        /// </summary>
        public virtual event EventHandler ValueChanged;
        #endregion
    }
}
