// Stands in for Infragistics.Win.UltraWinEditors.UltraNumericEditor: an integer box (a composed
// NumericUpDown) whose Value is a boxed int and whose changes raise ValueChanged.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : UltraControlBase, System.ComponentModel.ISupportInitialize
    {
        private readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = int.MinValue, Maximum = int.MaxValue };

        public UltraNumericEditor()
        {
            Controls.Add(box);
            box.ValueChanged += delegate { EventHandler h = ValueChanged; if (h != null) h(this, EventArgs.Empty); };
            box.Enter += delegate { EventHandler h = AfterEnterEditMode; if (h != null) h(this, EventArgs.Empty); };
        }

        public object Value { get { return (int)box.Value; } set { box.Value = Math.Max(box.Minimum, Convert.ToDecimal(value ?? 0)); } }
        public object MinValue { get { return (int)box.Minimum; } set { box.Minimum = Convert.ToDecimal(value); } }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public void SelectAll() { box.Select(0, box.Text.Length); }

        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
