/*
 * Preferences dialog for the chart wizard that edits the shared ChartWizard.Settings object:
 * whether the wizard launches once, whether a default preset file is used, and that file's path.
 * Load fills the controls from Settings, first loading them from the "ChartDesignerSettings" store
 * if nothing is loaded yet. OK writes the values back and saves under the same name. An empty path
 * is shown as a bracketed localized placeholder: the edit-mode handlers clear it on entry and
 * restore it when the field is left empty, and OK turns it back into an empty string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
    public class ChartWizardPreferencesForm : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
		private Infragistics.Win.Misc.UltraButton okButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor defaultPresetPathEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Sentinel shown instead of an empty path; the load, OK and editor handlers compare the
        /// editor text against it, so it stays one fixed string for the form's lifetime.
        /// </summary>
        private string _InfragisticsDefaultString = "[" + SR.GetString("SR_INFRAGISTICS_DEFAULT") + "]";

        public ChartWizardPreferencesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.defaultPresetPathEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.okButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPresetPathEditor)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPresetPathEditor
            // 
            this.defaultPresetPathEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPresetPathEditor.Location = new System.Drawing.Point(200, 0);
            this.defaultPresetPathEditor.Name = "defaultPresetPathEditor";
            this.defaultPresetPathEditor.Size = new System.Drawing.Size(200, 21);
            this.defaultPresetPathEditor.TabIndex = 0;
            this.defaultPresetPathEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.defaultPresetPathEditor_BeforeEnterEditMode);
            this.defaultPresetPathEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.defaultPresetPathEditor_EditorButtonClick);
            this.defaultPresetPathEditor.AfterExitEditMode += new System.EventHandler(this.defaultPresetPathEditor_AfterExitEditMode);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Checked = true;
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(400, 40);
            this.ultraCheckEditor1.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.okButton.Location = new System.Drawing.Point(234, 0);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 24);
            this.okButton.TabIndex = 1;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelButton.Location = new System.Drawing.Point(309, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 24);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Checked = true;
            this.ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(200, 24);
            this.ultraCheckEditor2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.defaultPresetPathEditor,
                                                                                 this.ultraCheckEditor2});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 24);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.okButton,
                                                                                 this.cancelButton,
                                                                                 this.panel3});
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 24);
            this.panel2.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(384, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(16, 24);
            this.panel3.TabIndex = 3;
            // 
            // ChartWizardPreferencesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 94);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel2,
                                                                          this.panel1,
                                                                          this.ultraCheckEditor1});
            this.Name = "ChartWizardPreferencesForm";
            this.Load += new System.EventHandler(this.ChartWizardPreferencesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPresetPathEditor)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		
		/// <summary>
		/// Closes without touching Settings, so edits are discarded.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// When settings could not be loaded, Load disabled the option controls, and nothing is
			// written here.
			if(ChartWizard.Settings != null)
			{
				
				// Update the default preset path
				ChartWizard.Settings.LaunchOnce = this.ultraCheckEditor1.Checked;
				ChartWizard.Settings.UseDefaultPreset = this.ultraCheckEditor2.Checked;
                // Only a real path is stored. An empty editor and the placeholder are both saved
                // as an empty string, which Load shows as the placeholder again.
                if (this.defaultPresetPathEditor.Text != null && this.defaultPresetPathEditor.Text.Length > 0 && this.defaultPresetPathEditor.Text != _InfragisticsDefaultString)
				{
                    ChartWizard.Settings.DefaultPresetPath = this.defaultPresetPathEditor.Text;
				}
				else
				{
					ChartWizard.Settings.DefaultPresetPath = "";
				}
				// The user is told the changes apply later, then Save persists the values under
				// the key that Load reads.
				new MessageBox().MessageBoxShow(SR.GetString("SR_CHANGESWILLTAKEEFFECT"), "");
				ChartWizard.Settings.Save("ChartDesignerSettings");
			}
			this.Close();
		}

		private void ChartWizardPreferencesForm_Load(object sender, System.EventArgs e)
		{
			this.ultraCheckEditor1.Text = SR.GetString("SR_AUTOSHOWCHARTWIZARD");
			this.okButton.Text = SR.GetString("SR_OK");
			this.cancelButton.Text = SR.GetString("SR_Cancel");
			this.ultraCheckEditor2.Text = SR.GetString("SR_USEDEFAULTPRESETFILE");
			this.Text = SR.GetString("SR_Preferences");


			// The editor buttons are created here with the keys "browse" and "reset"; the click
			// handler and the visibility updates look them up by those keys.
			Infragistics.Win.UltraWinEditors.EditorButton browseButton = new Infragistics.Win.UltraWinEditors.EditorButton("browse");
			Infragistics.Win.UltraWinEditors.EditorButton resetButton = new Infragistics.Win.UltraWinEditors.EditorButton("reset");
			browseButton.Key    = "browse";
			resetButton.Key     = "reset";
			browseButton.Text   = "...";
			resetButton.Text    = SR.GetString("Button_Reset_Text");
			defaultPresetPathEditor.ButtonsRight.Add(browseButton);
			defaultPresetPathEditor.ButtonsRight.Add(resetButton);
			
			// Run some code to get the forms control boxes next to their buttons
			this.Width++;
			this.defaultPresetPathEditor.Invalidate();


			if(ChartWizard.Settings == null)
			{
				// Loads settings only when nothing has loaded them yet; a null result leads to the
				// disabled controls below.
				ChartWizard.Settings = DesignerSettings.Load("ChartDesignerSettings");
			}
            
			// Initialize the form's controls to their current settings
			if(ChartWizard.Settings != null)
			{
				this.ultraCheckEditor1.Checked = ChartWizard.Settings.LaunchOnce;
				this.ultraCheckEditor2.Checked = ChartWizard.Settings.UseDefaultPreset;
				if(ChartWizard.Settings.DefaultPresetPath != null && ChartWizard.Settings.DefaultPresetPath.Length > 0)
				{
                    this.defaultPresetPathEditor.Text = ChartWizard.Settings.DefaultPresetPath;
				}
				else
				{
                    this.defaultPresetPathEditor.Text = _InfragisticsDefaultString;
				}
			}
			else //Disable the controls that require UserSettings to work
			{
				// Without settings there is nothing to edit or save, so the three option controls
				// are disabled.
				this.defaultPresetPathEditor.Enabled =
					this.ultraCheckEditor2.Enabled =
					this.ultraCheckEditor1.Enabled = false;
			}
            
            // Init the reset button visibility
            defaultPresetPathEditor.ButtonsRight["reset"].Visible = defaultPresetPathEditor.Text != _InfragisticsDefaultString;
		}

		private void defaultPresetPathEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// Browse opens a dialog filtered to XML files and keeps the current text if cancelled.
			// Reset puts the placeholder back, which OK later saves as an empty path.
			switch(e.Button.Key)
			{

				case "browse":
					OpenFileDialog openFileDialog1	= new OpenFileDialog();
					openFileDialog1.Filter			= "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
					if( openFileDialog1.ShowDialog() != DialogResult.Cancel )
						defaultPresetPathEditor.Text = openFileDialog1.FileName;

                    // Init the reset button visibility
                    defaultPresetPathEditor.ButtonsRight["reset"].Visible = defaultPresetPathEditor.Text != _InfragisticsDefaultString;
					break;

				case "reset":
					defaultPresetPathEditor.Text = _InfragisticsDefaultString;
					break;
			}
			
		}

		private void defaultPresetPathEditor_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Clears the placeholder as editing starts, so the user types into an empty field
            // rather than after the bracketed text.
            if (defaultPresetPathEditor.Text == _InfragisticsDefaultString)
			{
                defaultPresetPathEditor.Text = "";
			}
		}
		
		private void defaultPresetPathEditor_AfterExitEditMode(object sender, System.EventArgs e)
		{
            // Restores the placeholder when the user leaves the field empty, so an empty path
            // keeps the same display as on load.
            if (defaultPresetPathEditor.Text == null || defaultPresetPathEditor.Text.Length == 0)
			{
                defaultPresetPathEditor.Text = _InfragisticsDefaultString;
			}
		}
	}
}
