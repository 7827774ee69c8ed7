// Stands in for Infragistics.Win.UltraWinEditors.UltraCheckEditor: a check box (a composed
// CheckBox) that asks ValidateCheckState before a click changes it and raises CheckedChanged.
using System;
using System.Windows.Forms;
using Infragistics.Win.CheckEditor;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : UltraControlBase
    {
        private readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false };

        public UltraCheckEditor()
        {
            Controls.Add(box);
            box.Click += delegate
            {
                ValidateCheckStateEventArgs e = new ValidateCheckStateEventArgs(box.CheckState, box.Checked ? CheckState.Unchecked : CheckState.Checked);
                ValidateCheckStateHandler handler = ValidateCheckState;
                if (handler != null) handler(this, e);
                if (!e.Cancel) CheckState = e.NewCheckState;
            };
            box.CheckedChanged += delegate
            {
                EventHandler h = CheckedChanged; if (h != null) h(this, EventArgs.Empty);
                h = CheckedValueChanged; if (h != null) h(this, EventArgs.Empty);
            };
        }

        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        /// <summary>
        /// In this stub Appearance is only stored and never reaches the box, so setting it changes
        /// nothing on screen; in Infragistics the appearance sets the editor's colors and look.
        /// </summary>
        public Appearance Appearance { get; set; }
        public EditCheckStyle Style { get { return box.Appearance == System.Windows.Forms.Appearance.Button ? EditCheckStyle.Button : EditCheckStyle.Check; } set { box.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; } }
        public bool SupportThemes { get; set; }
        public bool ThreeState { get { return box.ThreeState; } set { box.ThreeState = value; } }
        public bool UseMnemonics { get { return box.UseMnemonic; } set { box.UseMnemonic = value; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckedValueChanged;
        public event ValidateCheckStateHandler ValidateCheckState;

        protected override void OnTextChanged(EventArgs e) { box.Text = Text; base.OnTextChanged(e); }
    }
}

namespace Infragistics.Win
{
    /// <summary>Asks whether a check editor may take the new state; the handler may change or cancel it.</summary>
    public class ValidateCheckStateEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ValidateCheckStateEventArgs(CheckState currentCheckState, CheckState newCheckState) { CurrentCheckState = currentCheckState; NewCheckState = newCheckState; }
        public CheckState CurrentCheckState { get; private set; }
        public CheckState NewCheckState { get; set; }
    }
}

namespace Infragistics.Win.CheckEditor
{

    public delegate void ValidateCheckStateHandler(object sender, ValidateCheckStateEventArgs e);
}
