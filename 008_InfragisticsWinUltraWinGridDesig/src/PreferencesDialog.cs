/*
 * Builds a fixed-size modal form with six check boxes and OK and Cancel buttons. Callers set the
 * boolean properties before showing it and read them back afterwards. Each property reads or
 * writes one box's Checked state, so nothing else is stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The designer's preferences: one check box per setting, OK and Cancel.
	/// </summary>
	internal class PreferencesDialog : Form
	{
		private CheckBox chUseDialogTransitionEffects;
		private CheckBox chShowQuickStartOnNewControlInstance;
		private CheckBox chShowQuickStartPreviousStepWarning;
		private CheckBox chShowStartButton;
		private CheckBox chPromptWhenExitingDirtyPresetsPage;
		private CheckBox chDisplayNestedBands;
		private Button cmdOK;
		private Button cmdCancel;

		internal PreferencesDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The boxes and names arrays are parallel. Index i gives box i its name, its text from the
		/// "Preferences_" resource key (the bare name when that text is empty), tab index i and a
		/// top of 12 + i*26. So the sixth box sits at 142, and OK and Cancel at 176 take tab
		/// indices 6 and 7.
		/// </summary>
		private void InitializeComponent()
		{
			this.chUseDialogTransitionEffects = new CheckBox();
			this.chShowQuickStartOnNewControlInstance = new CheckBox();
			this.chShowQuickStartPreviousStepWarning = new CheckBox();
			this.chShowStartButton = new CheckBox();
			this.chPromptWhenExitingDirtyPresetsPage = new CheckBox();
			this.chDisplayNestedBands = new CheckBox();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.SuspendLayout();
			CheckBox[] boxes = new CheckBox[] { this.chUseDialogTransitionEffects, this.chShowQuickStartOnNewControlInstance,
				this.chShowQuickStartPreviousStepWarning, this.chShowStartButton, this.chPromptWhenExitingDirtyPresetsPage, this.chDisplayNestedBands };
			string[] names = new string[] { "UseDialogTransitionEffects", "ShowQuickStartOnNewControlInstance",
				"ShowQuickStartPreviousStepWarning", "ShowStartButton", "PromptWhenExitingDirtyPresetsPage", "DisplayNestedBands" };
			for ( int i = 0; i < boxes.Length; i++ )
			{
				boxes[i].Name = "ch" + names[i];
				boxes[i].Text = SR.GetString( "Preferences_" + names[i] );
				if ( boxes[i].Text.Length == 0 )
					boxes[i].Text = names[i];
				boxes[i].Location = new Point( 12, 12 + i * 26 );
				boxes[i].Size = new Size( 360, 22 );
				boxes[i].TabIndex = i;
			}
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new Point( 216, 176 );
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "OK";
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point( 297, 176 );
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "Cancel";
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size( 384, 211 );
			this.Controls.AddRange( boxes );
			this.Controls.Add( this.cmdOK );
			this.Controls.Add( this.cmdCancel );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PreferencesDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.ResumeLayout( false );
		}

		internal bool UseDialogTransitionEffects { get { return this.chUseDialogTransitionEffects.Checked; } set { this.chUseDialogTransitionEffects.Checked = value; } }
		internal bool ShowQuickStartOnNewControlInstance { get { return this.chShowQuickStartOnNewControlInstance.Checked; } set { this.chShowQuickStartOnNewControlInstance.Checked = value; } }
		internal bool ShowQuickStartPreviousStepWarning { get { return this.chShowQuickStartPreviousStepWarning.Checked; } set { this.chShowQuickStartPreviousStepWarning.Checked = value; } }
		internal bool ShowStartButton { get { return this.chShowStartButton.Checked; } set { this.chShowStartButton.Checked = value; } }
		internal bool PromptWhenExitingDirtyPresetsPage { get { return this.chPromptWhenExitingDirtyPresetsPage.Checked; } set { this.chPromptWhenExitingDirtyPresetsPage.Checked = value; } }
		internal bool DisplayNestedBands { get { return this.chDisplayNestedBands.Checked; } set { this.chDisplayNestedBands.Checked = value; } }
	}
}
