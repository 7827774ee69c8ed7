/*
 * Hosts a RowLayoutPageControl built for one band above a docked button strip, and raises the
 * page's DirtyStateChanged again as its own event, with the dialog as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The row layout designer as a dialog: the row layout page for one band, OK and Cancel.
	/// </summary>
	internal class RowLayoutDesignerDialog : Form
	{
		/// <summary>
		/// Key path one level below UltraGridDesignerDialog.DESIGNER_REG_KEY.
		/// </summary>
		internal static readonly string ROWLAYOUTDESIGNER_REG_KEY = UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\RowLayoutDesigner";

		private RowLayoutPageControl rowLayoutPageControl;
		private Panel panelButtons;
		private Button cmdOK;
		private Button cmdCancel;

		public event EventHandler DirtyStateChanged;

		internal RowLayoutDesignerDialog( UltraGridBand band, Form owner )
		{
			this.InitializeComponent( band );
			// With StartPosition set to CenterParent, the dialog is centred on this owner form
			// when shown modally.
			this.Owner = owner;
		}

		private void InitializeComponent( UltraGridBand band )
		{
			this.rowLayoutPageControl = new RowLayoutPageControl( band );
			this.panelButtons = new Panel();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			//
			// rowLayoutPageControl
			//
			this.rowLayoutPageControl.Dock = DockStyle.Fill;
			this.rowLayoutPageControl.Name = "rowLayoutPageControl";
			this.rowLayoutPageControl.DirtyStateChanged += new EventHandler( this.rowLayoutPageControl_DirtyStateChanged );
			//
			// panelButtons
			//
			this.panelButtons.Size = new Size( 784, 40 );
			this.panelButtons.Controls.Add( this.cmdOK );
			this.panelButtons.Controls.Add( this.cmdCancel );
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			//
			// cmdOK
			//
			this.cmdOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new Point( 616, 8 );
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Text = "OK";
			//
			// cmdCancel
			//
			this.cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point( 697, 8 );
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Text = "Cancel";
			//
			// RowLayoutDesignerDialog
			//
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size( 784, 561 );
			this.Controls.Add( this.rowLayoutPageControl );
			this.Controls.Add( this.panelButtons );
			this.MinimizeBox = false;
			this.Name = "RowLayoutDesignerDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Row Layout Designer";
			this.panelButtons.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		private void rowLayoutPageControl_DirtyStateChanged( object sender, EventArgs e )
		{
			if ( this.DirtyStateChanged != null )
				this.DirtyStateChanged( this, EventArgs.Empty );
		}
	}
}
