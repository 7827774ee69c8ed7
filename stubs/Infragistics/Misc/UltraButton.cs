// Stands in for Infragistics.Win.Misc.UltraButton: a push button (a composed Button) whose press
// raises Click; as a form's button its DialogResult closes the form.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : UltraControlBase, IButtonControl
    {
        private readonly Button button = new Button();

        public UltraButton()
        {
            button.Dock = DockStyle.Fill;
            button.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(button);
        }

        /// <summary>Set on the form when the button is pressed, before Click is raised, as a Button does.</summary>
        public DialogResult DialogResult
        {
            get { return button.DialogResult; }
            set { button.DialogResult = value; }
        }

        public bool HotTracking { get; set; }

        public void NotifyDefault(bool value) { button.NotifyDefault(value); }
        public void PerformClick() { button.PerformClick(); }

        protected override void OnTextChanged(EventArgs e)
        {
            button.Text = Text;
            base.OnTextChanged(e);
        }

        /// <summary>Flat styles show the button flat; the others as a standard button.</summary>
        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; button.FlatStyle = value == UIElementButtonStyle.Flat || value == UIElementButtonStyle.FlatBorderless ? FlatStyle.Flat : FlatStyle.Standard; }
        }
        private UIElementButtonStyle buttonStyle;

        /// <summary>A button's size where its code sets none.</summary>
        protected override System.Drawing.Size DefaultSize
        {
            get { return new System.Drawing.Size(75, 23); }
        }
    }
}
