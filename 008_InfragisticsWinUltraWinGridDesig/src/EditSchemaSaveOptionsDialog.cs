/*
 * Shows a modal dialog that asks how an edited schema should be saved: create an UltraDataSource
 * now and bind to it, or keep the schema inside the control and bind at runtime. After
 * InitializeComponent, the constructor loads the visible strings from Shared.SR and checks the
 * first option. Clicking an option's label checks that option, and OK is enabled only while some
 * item is checked. The caller reads ShouldCreateUltraDataSourceComponent after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel.Design;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class EditSchemaSaveOptionsDialog : System.Windows.Forms.Form
	{
		internal EditSchemaSaveOptionsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Mono sizes the frame while Text is still empty (no caption with ControlBox off) and
			// keeps it once Text is set, which cuts the caption's height off the bottom.
			this.ClientSize = this.ClientSize;

			// Starts on the first option, so ShouldCreateUltraDataSourceComponent is true unless
			// the user picks the other one.
			this.ultraOptionSet1.CheckedIndex = 0;

			this.Text = Shared.SR.GetString( "SaveSchema_Title");
			this.cmdOK.Text = Shared.SR.GetString( "SaveSchema_BtnOk");
			this.cmdCancel.Text = Shared.SR.GetString("SaveSchema_BtnCancel");

			this.ultraLabel1.Text = Shared.SR.GetString( "SaveSchema_Prompt");

			this.lblOption1_1.Text = Shared.SR.GetString( "SaveSchema_Option1_1");
			this.lblOption1_2.Text = Shared.SR.GetString( "SaveSchema_Option1_2");

			this.lblOption2_1.Text = Shared.SR.GetString( "SaveSchema_Option2_1");
			this.txtOption2_2.Text = Shared.SR.GetString( "SaveSchema_Option2_2");
		}

		internal bool ShouldCreateUltraDataSourceComponent
		{
			// Index 0 is the item with DataValue 0. Index 1, or -1 when nothing is checked, gives
			// false.
			get { return this.ultraOptionSet1.CheckedIndex == 0; }
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// The designer gives this button DialogResult.OK, so closing here returns OK to the
			// code that showed the dialog.
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lblOption1_1_Click(object sender, System.EventArgs e)
		{
			// Lets the user click the description text to check the matching option. The guard
			// skips the assignment when that option is already checked.
			if (this.ultraOptionSet1.CheckedIndex != 0)
			{
				this.ultraOptionSet1.CheckedIndex = 0;
			}
		}

		private void lblOption1_2_Click(object sender, System.EventArgs e)
		{
			if (this.ultraOptionSet1.CheckedIndex != 0)
			{
				this.ultraOptionSet1.CheckedIndex = 0;
			}
		}

		private void lblOption2_1_Click(object sender, System.EventArgs e)
		{
			if (this.ultraOptionSet1.CheckedIndex != 1)
			{
				this.ultraOptionSet1.CheckedIndex = 1;
			}
		}

		private void lblOption2_2_Click(object sender, System.EventArgs e)
		{
			if (this.ultraOptionSet1.CheckedIndex != 1)
			{
				this.ultraOptionSet1.CheckedIndex = 1;
			}
		}

		private void ultraOptionSet1_ValueChanged(object sender, System.EventArgs e)
		{
			// The designer creates OK disabled, and this keeps it disabled while no item is
			// checked (-1).
			this.cmdOK.Enabled = this.ultraOptionSet1.CheckedIndex > -1;
		}
	}
}
