/*
 * Asks whether a selected but unapplied preset should be applied now. The dialog closes with
 * DialogResult Yes, No or Cancel from the matching button, and Enter and Escape map to Yes and
 * Cancel. Captions come from the localized string table, overwriting the designer defaults.
 * SuppressPrompt lets the caller read the checkbox after the dialog closes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal class DirtyPresetsPromptDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.Misc.UltraButton cmdCancel;
		private Infragistics.Win.Misc.UltraButton cmdYes;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdNo;
		private UltraCheckEditor chSuppressPrompt;
		private System.ComponentModel.Container components = null;

		internal DirtyPresetsPromptDialog()
		{
			// Must run first, because every following line touches controls that only exist once
			// this has built them.
			InitializeComponent();
			// Mono sizes the frame while Text is still empty (no caption with ControlBox off) and
			// keeps it once Text is set, which cuts the caption's height off the bottom.
			this.ClientSize = this.ClientSize;

			// Set all text constants
			this.Text = Shared.SR.GetString("DirtyPresetsPrompt_Title");
			this.cmdYes.Text = Shared.SR.GetString("DirtyPresetsPrompt_BtnYes");
			this.cmdCancel.Text = Shared.SR.GetString("DirtyPresetsPrompt_BtnCancel");			
			this.cmdNo.Text = Shared.SR.GetString("DirtyPresetsPrompt_BtnNo");			
			this.ultraLabel1.Text = Shared.SR.GetString("DirtyPresetsPrompt_Instruction");			
			this.chSuppressPrompt.Text = Shared.SR.GetString("DirtyPresetsPrompt_SuppressPrompt");			
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DirtyPresetsPromptDialog));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmdYes = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdNo = new Infragistics.Win.Misc.UltraButton();
			this.chSuppressPrompt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
            this.pictureBox1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// cmdYes
			// 
			this.cmdYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			this.cmdYes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.cmdYes.Location = new System.Drawing.Point(80, 120);
			this.cmdYes.Name = "cmdYes";
			this.cmdYes.Size = new System.Drawing.Size(80, 24);
			this.cmdYes.TabIndex = 2;
			this.cmdYes.Text = "Yes";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(248, 120);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(74, 24);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(64, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(320, 56);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "You have selected a Preset but have not clicked \'Apply Preset\'.  Do you want to A" +
				"pply the Preset now?";
			// 
			// cmdNo
			// 
			this.cmdNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			this.cmdNo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.cmdNo.Location = new System.Drawing.Point(168, 120);
			this.cmdNo.Name = "cmdNo";
			this.cmdNo.Size = new System.Drawing.Size(74, 24);
			this.cmdNo.TabIndex = 3;
			this.cmdNo.Text = "No";
			// 
			// chSuppressPrompt
			// 
			this.chSuppressPrompt.Location = new System.Drawing.Point(64, 80);
			this.chSuppressPrompt.Name = "chSuppressPrompt";
			this.chSuppressPrompt.Size = new System.Drawing.Size(320, 16);
			this.chSuppressPrompt.TabIndex = 1;
			this.chSuppressPrompt.Text = "Don\'t show me this prompt again";
			// 
			// DirtyPresetsPromptDialog
			// 
			this.AcceptButton = this.cmdYes;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(410, 152);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chSuppressPrompt,
																		  this.ultraLabel1,
																		  this.pictureBox1,
																		  this.cmdYes,
																		  this.cmdCancel,
																		  this.cmdNo});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DirtyPresetsPromptDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save Preset";
			this.ResumeLayout(false);

		}

		
				

		#region Accessors

		/// <summary>
		/// Reflects the checkbox whichever button closed the dialog, including Cancel, so the
		/// caller decides when to honour it.
		/// </summary>
		internal bool SuppressPrompt
		{
			get
			{
				return this.chSuppressPrompt.Checked;
			}
		}



		#endregion //Accessors
	}
}
