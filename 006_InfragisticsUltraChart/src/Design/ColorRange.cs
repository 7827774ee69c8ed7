using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
    /// <summary>
    /// Kept out of the toolbox; only the designer uses it.
    /// </summary>
    [ToolboxItem(false)]
    public class ColorRange : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both colors start as Color.Empty until they are set. Setting them does not repaint the
        /// control.
        /// </summary>
        private Color _start;
        private Color _end;

        public ColorRange()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Public Properties
        public Color StartColor
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }

        public Color EndColor
        {
            get
            {
                return this._end;
            }
            set
            {
                this._end = value;
            }
        }
        #endregion Public Properties
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // ColorRange
            // 
            this.Name = "ColorRange";
            this.Size = new System.Drawing.Size(160, 32);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorRange_Paint);

        }
        #endregion

        /// <summary>
        /// Nothing is drawn yet, so the start and end colors have no visible effect.
        /// </summary>
        private void ColorRange_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}
