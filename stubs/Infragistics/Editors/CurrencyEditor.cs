// Stands in for Infragistics.Win.UltraWinEditors.UltraCurrencyEditor and DropDownEditorButton: a
// decimal amount box shown as currency in the culture of FormatProvider, edited as a plain number,
// with buttons on its right that drop a control (the calculator) down under it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class DropDownEditorButton
    {
        public Control Control { get; set; }
    }

    public class EditorButtonsCollection
    {
        private readonly UltraCurrencyEditor owner;
        internal EditorButtonsCollection(UltraCurrencyEditor owner) { this.owner = owner; }
        public void Add(DropDownEditorButton button) { owner.AddButton(button); }

        // A text editor's buttons, found by index or key.
        private readonly System.Collections.Generic.List<EditorButton> buttons = new System.Collections.Generic.List<EditorButton>();
        private readonly UltraTextEditor textOwner;
        internal EditorButtonsCollection(UltraTextEditor owner) { textOwner = owner; }
        public void Add(EditorButton button) { buttons.Add(button); textOwner.AddButton(button); }
        public EditorButton this[int index] { get { return buttons[index]; } }
        public EditorButton this[string key] { get { return buttons.Find(b => b.Key == key); } }
    }

    public class UltraCurrencyEditor : UltraControlBase, ISupportInitialize
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private readonly EditorButtonsCollection buttonsRight;
        private decimal value;
        private string maskInput;
        private IFormatProvider formatProvider;

        public UltraCurrencyEditor()
        {
            buttonsRight = new EditorButtonsCollection(this);
            Controls.Add(box);
            box.GotFocus += delegate { ShowValue(); box.Modified = false; };
            box.LostFocus += delegate { if (box.Modified) Text = box.Text; else ShowValue(); };
            Size = new Size(100, 21);
            ShowValue();
        }

        public event EventHandler ValueChanged;

        public decimal Value
        {
            get { return value; }
            set
            {
                int digits = Digits;
                if (digits >= 0) value = Math.Round(value, digits, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)digits);
                bool changed = value != this.value;
                this.value = value;
                ShowValue();
                if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        // Set as a number in the current culture or as currency text of FormatProvider's culture.
        public override string Text
        {
            get { return box.Text; }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                    || decimal.TryParse(value, NumberStyles.Currency, Culture, out d))
                    Value = d;
                ShowValue();
            }
        }

        public IFormatProvider FormatProvider
        {
            get { return formatProvider; }
            set { formatProvider = value; ShowValue(); }
        }

        // "{currency:+9.2:c}": the digits after the point are the places the value keeps.
        public string MaskInput
        {
            get { return maskInput; }
            set { maskInput = value; Value = this.value; }
        }

        private int Digits
        {
            get
            {
                int p = maskInput == null ? -1 : maskInput.IndexOf('.');
                int d;
                return p >= 0 && p + 1 < maskInput.Length && int.TryParse(maskInput.Substring(p + 1, 1), out d) ? d : -1;
            }
        }

        private IFormatProvider Culture { get { return formatProvider ?? CultureInfo.CurrentCulture; } }

        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }
        public char PromptChar { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Color ImageTransparentColor { get; set; }

        private void ShowValue()
        {
            int digits = Digits;
            box.Text = box.Focused ? value.ToString() : value.ToString(digits >= 0 ? "C" + digits : "C", Culture);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            box.ForeColor = ForeColor;
            base.OnForeColorChanged(e);
        }

        internal void AddButton(DropDownEditorButton button)
        {
            Button b = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            b.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, b.ClientRectangle, ButtonState.Normal);
            b.Click += delegate { DropDown(button.Control); };
            Controls.Add(b);
        }

        // Shows the control under the editor in its own parent, or hides it when it is already down.
        private void DropDown(Control c)
        {
            if (c == null) return;
            if (c.Visible) { c.Hide(); return; }
            if (c.Parent != null) c.Location = c.Parent.PointToClient(PointToScreen(new Point(0, Height)));
            c.BringToFront();
            c.Show();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
