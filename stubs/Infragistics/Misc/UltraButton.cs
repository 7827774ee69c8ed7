// Stands in for Infragistics.Win.Misc.UltraButton: a push button (a composed Button) whose press
// raises Click.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : UltraControlBase
    {
        private readonly Button button = new Button();

        public UltraButton()
        {
            button.Dock = DockStyle.Fill;
            button.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(button);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            button.Text = Text;
            base.OnTextChanged(e);
        }
    }
}
