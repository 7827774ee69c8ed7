// Stands in for Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator: a pocket calculator
// control the user presses; action buttons (operators, "=", clear) raise BeforeActionButtonPressed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
    public enum CalculatorButtonType { Calculate, OperatorEquals, Compute }

    public class CalculatorButton
    {
        public CalculatorButton(int id) { Visible = true; }
        internal CalculatorButton(string key) : this(0) { Key = key; }
        public string Key { get; set; }
        public int KeyCodeValue { get; set; }
        public int KeyCodeAlternateValue { get; set; }
        public CalculatorButtonType Type { get; set; }
        public bool Visible { get; set; }
    }

    public class CalculatorButtonsCollection
    {
        private readonly UltraCalculator owner;
        internal readonly List<CalculatorButton> List = new List<CalculatorButton>();
        internal CalculatorButtonsCollection(UltraCalculator owner) { this.owner = owner; }

        // A button whose key the calculator already has replaces it.
        public void AddRange(CalculatorButton[] buttons)
        {
            foreach (CalculatorButton b in buttons)
            {
                int i = List.FindIndex(x => x.Key == b.Key);
                if (i >= 0) List[i] = b; else List.Add(b);
            }
            owner.BuildPad();
        }
    }

    public class OnCalculateImmediateEventArgs : EventArgs
    {
        internal OnCalculateImmediateEventArgs(string operation, decimal value) { Operation = operation; CurrentValueDecimal = value; }
        public string Operation { get; private set; }
        public decimal CurrentValueDecimal { get; private set; }
    }

    public delegate void BeforeCalculateImmediateEventHandler(object sender, OnCalculateImmediateEventArgs e);

    public class UltraCalculator : UltraControlBase, ISupportInitialize
    {
        private readonly TextBox display = new TextBox { Dock = DockStyle.Top, ReadOnly = true, TextAlign = HorizontalAlignment.Right };
        private readonly TableLayoutPanel pad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
        private readonly CalculatorButtonsCollection buttons;
        private decimal total;
        private string pending;
        private bool newEntry = true;

        public UltraCalculator()
        {
            buttons = new CalculatorButtonsCollection(this);
            foreach (string k in new[] { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "C" })
                buttons.List.Add(new CalculatorButton(k));
            Controls.Add(pad);
            Controls.Add(display);
            Text = "0";
            BuildPad();
        }

        public CalculatorButtonsCollection Buttons { get { return buttons; } }
        public event BeforeCalculateImmediateEventHandler BeforeActionButtonPressed;

        internal void BuildPad()
        {
            pad.Controls.Clear();
            pad.ColumnStyles.Clear();
            pad.RowStyles.Clear();
            for (int i = 0; i < 4; i++) pad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            pad.RowCount = (buttons.List.FindAll(b => b.Visible).Count + 3) / 4;
            for (int i = 0; i < pad.RowCount; i++) pad.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / pad.RowCount));
            foreach (CalculatorButton b in buttons.List)
            {
                if (!b.Visible) continue;
                CalculatorButton cb = b;
                Button btn = new Button { Text = b.Key, Name = b.Key, Dock = DockStyle.Fill, Margin = new Padding(1) };
                btn.Click += delegate { Press(cb.Key); };
                pad.Controls.Add(btn);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            display.Text = Text;
            base.OnTextChanged(e);
        }

        private decimal Current
        {
            get { decimal d; return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m; }
        }

        // Digits and "." build the entry; the other keys are actions that settle the pending operation.
        internal void Press(string key)
        {
            if (key.Length == 1 && (char.IsDigit(key[0]) || key == "."))
            {
                if (newEntry) { Text = key == "." ? "0." : key; newEntry = false; }
                else if (key != "." || !Text.Contains(".")) Text = Text + key;
                return;
            }
            decimal value;
            try
            {
                value = key == "C" ? 0m : pending == null || newEntry && key != "=" ? Current : Arithmetic.Apply(pending, total, Current);
            }
            catch (ArithmeticException)
            {
                pending = null; newEntry = true; Text = "E";
                return;
            }
            if (BeforeActionButtonPressed != null) BeforeActionButtonPressed(this, new OnCalculateImmediateEventArgs(key, value));
            total = value;
            pending = key == "=" || key == "C" ? null : key;
            newEntry = true;
            Text = value.ToString(CultureInfo.InvariantCulture);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.CalcEngine
{
    // The arithmetic behind the calculator's operator keys.
    internal static class Arithmetic
    {
        internal static decimal Apply(string op, decimal a, decimal b)
        {
            switch (op)
            {
                case "+": return a + b;
                case "-": return a - b;
                case "*": return a * b;
                default: return a / b;
            }
        }
    }
}
