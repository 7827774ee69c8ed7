/*
 * Offers an editable combo box filled with the keys of the band's existing row layouts, so OK
 * yields either a picked key or a newly typed one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Asks for the key to save the band's current row layout under (an existing key may be picked).
	/// </summary>
	internal class RowLayoutDesignerSaveLayoutDialog : Form
	{
		private Label lblKey;
		private ComboBox cboKey;
		private Button cmdOK;
		private Button cmdCancel;

		internal RowLayoutDesignerSaveLayoutDialog( UltraGridBand band )
		{
			this.InitializeComponent();
			// A null band leaves the list empty, but a key can still be typed.
			if ( band != null )
				foreach ( RowLayout layout in band.RowLayouts )
					this.cboKey.Items.Add( layout.Key );
		}

		private void InitializeComponent()
		{
			this.lblKey = new Label();
			this.cboKey = new ComboBox();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.SuspendLayout();
			this.lblKey.Location = new Point( 12, 15 );
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new Size( 90, 20 );
			this.lblKey.Text = "Layout key:";
			this.cboKey.Location = new Point( 104, 12 );
			this.cboKey.Name = "cboKey";
			this.cboKey.Size = new Size( 200, 21 );
			this.cboKey.TabIndex = 0;
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new Point( 148, 48 );
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point( 229, 48 );
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size( 316, 83 );
			this.Controls.AddRange( new Control[] { this.lblKey, this.cboKey, this.cmdOK, this.cmdCancel } );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RowLayoutDesignerSaveLayoutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Save Row Layout";
			this.ResumeLayout( false );
		}

		/// <summary>The key typed or picked, trimmed.</summary>
		internal string GetEnteredLayoutKey()
		{
			return this.cboKey.Text.Trim();
		}
	}
}
