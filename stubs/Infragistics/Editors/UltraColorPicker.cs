// Stands in for Infragistics.Win.UltraWinEditors.UltraColorPicker: a colour swatch button (a
// composed Button) that opens a ColorDialog and raises ColorChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraColorPicker : UltraControlBase, System.ComponentModel.ISupportInitialize
    {
        private readonly Button swatch = new Button { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };
        private Color color = Color.Black;

        public UltraColorPicker()
        {
            Controls.Add(swatch);
            swatch.BackColor = color;
            swatch.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog { Color = color })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
            };
        }

        public Color Color
        {
            get { return color; }
            set { if (value == color) return; color = value; swatch.BackColor = value; EventHandler h = ColorChanged; if (h != null) h(this, EventArgs.Empty); }
        }

        public event EventHandler ColorChanged;

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
