/*
 * Shows a fixed warning form whose Yes and No buttons close it with the matching DialogResult, and
 * Enter and Escape press them; SuppressPrompt gives the check box state after closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Warns that going back a quick start step loses the step's changes: Yes goes back, No stays;
	/// the check box stops the warning.
	/// </summary>
	internal class QuickStartPreviousStepWarningDialog : Form
	{
		private Label lblMessage;
		private CheckBox chSuppressPrompt;
		private Button cmdYes;
		private Button cmdNo;

		internal QuickStartPreviousStepWarningDialog()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblMessage = new Label();
			this.chSuppressPrompt = new CheckBox();
			this.cmdYes = new Button();
			this.cmdNo = new Button();
			this.SuspendLayout();
			this.lblMessage.Location = new Point( 12, 12 );
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size( 360, 48 );
			this.lblMessage.Text = "Going back to the previous step discards the changes made in this step. Go back?";
			this.chSuppressPrompt.Location = new Point( 12, 66 );
			this.chSuppressPrompt.Name = "chSuppressPrompt";
			this.chSuppressPrompt.Size = new Size( 360, 22 );
			this.chSuppressPrompt.TabIndex = 0;
			this.chSuppressPrompt.Text = "Don't show this message again";
			this.cmdYes.DialogResult = DialogResult.Yes;
			this.cmdYes.Location = new Point( 216, 98 );
			this.cmdYes.Name = "cmdYes";
			this.cmdYes.TabIndex = 1;
			this.cmdYes.Text = "Yes";
			this.cmdNo.DialogResult = DialogResult.No;
			this.cmdNo.Location = new Point( 297, 98 );
			this.cmdNo.Name = "cmdNo";
			this.cmdNo.TabIndex = 2;
			this.cmdNo.Text = "No";
			this.AcceptButton = this.cmdYes;
			this.CancelButton = this.cmdNo;
			this.ClientSize = new Size( 384, 133 );
			this.Controls.AddRange( new Control[] { this.lblMessage, this.chSuppressPrompt, this.cmdYes, this.cmdNo } );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QuickStartPreviousStepWarningDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Quick Start";
			this.ResumeLayout( false );
		}

		/// <summary>True when the user asked not to be warned again.</summary>
		internal bool SuppressPrompt
		{
			get { return this.chSuppressPrompt.Checked; }
		}
	}
}
