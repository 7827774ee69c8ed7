/*
 * Runs a design-time dialog for editing the band and column schema of a grid. On load it restores
 * its saved position and size from the current user's registry. It then docks a data source
 * designer control, set to schema mode, over a private UltraDataSource that holds the working
 * schema. OK becomes enabled when that control reports a change or after a schema import, which a
 * temporary grid extracts from a chosen data source. Depending on the grid's current DataSource
 * and the user's choice, OK writes the working schema into a newly created UltraDataSource
 * component, into the grid's existing UltraDataSource, or into the grid's own structure. Closing
 * always saves the dialog's placement and the designer control's settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Reflection;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// Dialog for editing the data schema used by the grid to generate bands and columns.
    /// </summary>
    /// 
    /// <exclude/>
    internal class EditSchemaDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlMain;
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdImportSchemaFromDataSource;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Subkey appended under the grid designer's registry key; ApplySettingsFromRegistry and
        /// SaveSettingsToRegistry both use it, so they read and write the same values.
        /// </summary>
        private static readonly string EDITSCHEMA_REG_KEY = "EditSchemaDialog";

        /// <summary>
        /// The grid whose DataSource or structure is changed when OK is clicked.
        /// </summary>
        private UltraGridBase gridBeingDesigned;
        /// <summary>
        /// Created on demand by GridTemp for imports, and disposed in Dispose.
        /// </summary>
        private UltraGrid gridTemp;
        /// <summary>
        /// Used only in cmdOK_Click, to reach the designer host and type resolution services.
        /// </summary>
        private UltraGridDesignerDialog designerDialog;

        /// <summary>
        /// Working schema shown in the designer control. InitializeDialog creates it if it is
        /// missing, and cmdResetSchema_Click replaces it with an empty one.
        /// </summary>
        private UltraDataSource ultraDataSource;
        
        private UltraDataSourceDesignerControl ultraDataSourceDesignerControl;
        
        /// <summary>
        /// Tracks whether the designer has been changed and therefore, whether to enable the ok button or not.
        /// </summary>
        private bool isDirty = false;

        private UltraButton cmdResetSchema;
        /// <summary>
        /// Set in cmdOK_Click once a save path completes. Callers read it through UpdatesApplied,
        /// because OK does not set a DialogResult.
        /// </summary>
        private bool updatesApplied = false;

        /// <summary>
        /// InitializeComponent must run first, because the label and buttons whose text is replaced
        /// here with localized strings are created there.
        /// </summary>
        internal EditSchemaDialog(UltraGridDesignerDialog designerDialog, UltraGridBase gridBeingDesigned)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            this.gridBeingDesigned = gridBeingDesigned;
            this.designerDialog = designerDialog;            

            this.Text = SR.GetString("EditSchema_Title");
            this.label11.Text = SR.GetString("EditSchema_Instructions");
            this.cmdOK.Text = SR.GetString("EditSchema_BtnOk");
            this.cmdCancel.Text = SR.GetString("EditSchema_BtnCancel");
            this.cmdImportSchemaFromDataSource.Text = SR.GetString("EditSchema_BtnImport");
            this.cmdResetSchema.Text = SR.GetString("EditSchema_BtnReset");
            
        }

        /// <summary>
        /// Releases the resources used by the designer dialog.
        /// </summary>
        /// <param name="disposing">Set to true to dispose the managed switches controls from within the 
        /// Dispose method.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                // The DirtyStateChanged handler is removed before the control is disposed, so the
                // control can no longer call back into this form.
                if (this.ultraDataSourceDesignerControl != null)
                {
                    this.ultraDataSourceDesignerControl.DirtyStateChanged -= new UltraDataSourceDesignerControl.DirtyStateChangedEventHandler(this.OnDataSourceDesignerControlDirtyStateChanged);
                    this.ultraDataSourceDesignerControl.Dispose();
                    this.ultraDataSourceDesignerControl = null;
                }
                if (this.gridTemp != null)
                {
                    this.gridTemp.Dispose();
                    this.gridTemp = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }        

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditSchemaDialog));
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdImportSchemaFromDataSource = new Infragistics.Win.Misc.UltraButton();
            this.cmdResetSchema = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(8, 24);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(16, 16);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox23.TabIndex = 49;
            this.pictureBox23.TabStop = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(32, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(672, 32);
            this.label11.TabIndex = 1;
            this.label11.Text = "Edit the schema by adding, modifying or removing DataBands and DataColumns below." +
                "  The schema will be used by the control to generate Bands and Columns.";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Location = new System.Drawing.Point(16, 56);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(688, 336);
            this.pnlMain.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdOK.Enabled = false;
            this.cmdOK.Location = new System.Drawing.Point(520, 405);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 24);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(616, 405);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 24);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Cancel";
            // 
            // cmdImportSchemaFromDataSource
            // 
            this.cmdImportSchemaFromDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdImportSchemaFromDataSource.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdImportSchemaFromDataSource.Location = new System.Drawing.Point(16, 405);
            this.cmdImportSchemaFromDataSource.Name = "cmdImportSchemaFromDataSource";
            this.cmdImportSchemaFromDataSource.Size = new System.Drawing.Size(248, 24);
            this.cmdImportSchemaFromDataSource.TabIndex = 3;
            this.cmdImportSchemaFromDataSource.Text = "Import Schema From DataSource...";
            this.cmdImportSchemaFromDataSource.Click += new System.EventHandler(this.cmdImportSchemaFromDataSource_Click);
            // 
            // cmdResetSchema
            // 
            this.cmdResetSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdResetSchema.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdResetSchema.Location = new System.Drawing.Point(272, 405);
            this.cmdResetSchema.Name = "cmdResetSchema";
            this.cmdResetSchema.Size = new System.Drawing.Size(112, 24);
            this.cmdResetSchema.TabIndex = 4;
            this.cmdResetSchema.Text = "Reset Schema";
            this.cmdResetSchema.Click += new System.EventHandler(this.cmdResetSchema_Click);
            // 
            // EditSchemaDialog
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(720, 438);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.cmdOK,
																		   this.pnlMain,
																		   this.pictureBox23,
																		   this.label11,
																		   this.cmdCancel,
																		   this.cmdImportSchemaFromDataSource,
																		   this.cmdResetSchema});
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "EditSchemaDialog";
            this.Text = "EditSchema";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.EditSchemaDialog_Closing);
            this.Load += new System.EventHandler(this.EditSchemaDialog_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Once a change is reported this stays true; nothing in this class sets it back to false.
        /// </summary>
        internal bool IsDirty
        {
            get { return this.isDirty; }
        }

        internal UltraDataSource UltraDataSource
        {
            get { return this.ultraDataSource; }
        }

        /// <summary>
        /// Determines whether updates were applied.
        /// </summary>
        internal bool UpdatesApplied
        {
            get { return this.updatesApplied; }
        }
        #endregion

        /// <summary>
        /// Missing registry values fall back to the form's current bounds. If the saved point lies
        /// outside the bounds of the screen nearest to it, the form is placed at (0, 0). For
        /// example, on a single 1920-pixel-wide screen, a saved DialogX of 3000 gives (0, 0).
        /// Registry errors are swallowed, and the key is closed in finally.
        /// </summary>
        private void ApplySettingsFromRegistry()
        {
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.CreateSubKey(UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + EDITSCHEMA_REG_KEY);
                if (key != null)
                {
                    int x = Convert.ToInt32(key.GetValue("DialogX", this.Left));
                    int y = Convert.ToInt32(key.GetValue("DialogY", this.Top));
                    Point locationPoint = new Point(x,y);
                    Screen screen = Screen.FromPoint(locationPoint);

                    //only set location of form if it is on the screen
                    if (screen.Bounds.Contains(locationPoint))
                        this.Location = locationPoint;
                    else
                        this.Location = new Point(0, 0);

                    // These values were saved from ClientSize, so they are applied to ClientSize
                    // and not to Size.
                    int width = Convert.ToInt32(key.GetValue("DialogWidth", this.Width));
                    int height = Convert.ToInt32(key.GetValue("DialogHeight", this.Height));
                    this.ClientSize = new Size(width, height);
                }
            }
            catch {}
            finally
            {
                if (key != null)
                    key.Close();
            }
            
        }

        /// <summary>
        /// The data source and designer control are created only on the first call, but
        /// InitializeFrom runs on every call and reloads the control from the working schema and
        /// the grid being designed.
        /// </summary>
        private void InitializeDialog()
        {
            // Change the cursor accordingly.
            //
            this.Cursor = Cursors.WaitCursor;
            if (this.ultraDataSource == null)
                this.ultraDataSource = new UltraDataSource();

            if (this.ultraDataSourceDesignerControl == null)
            {
                this.ultraDataSourceDesignerControl = new UltraDataSourceDesignerControl();
                this.ultraDataSourceDesignerControl.DirtyStateChanged += new UltraDataSourceDesignerControl.DirtyStateChangedEventHandler(this.OnDataSourceDesignerControlDirtyStateChanged);
                this.pnlMain.Controls.Add(this.ultraDataSourceDesignerControl);
                this.ultraDataSourceDesignerControl.BringToFront();
                this.ultraDataSourceDesignerControl.Dock = DockStyle.Fill;

                // Schema mode with the navigation tree hidden limits the control to editing bands
                // and columns.
                this.ultraDataSourceDesignerControl.Mode = UltraDataSourceDesignerControlMode.Schema;
                this.ultraDataSourceDesignerControl.ShowNavigationTree = false;
            }

            this.ultraDataSourceDesignerControl.InitializeFrom( this.ultraDataSource, this.gridBeingDesigned );
            this.pnlMain.BringToFront();

            // Restore the cursor.
            //
            this.Cursor = Cursors.Default;		
        }

        /// <summary>
        /// Called for changes reported by the designer control and after an import; it enables OK.
        /// </summary>
        private void MakeDirty()
        {
            this.isDirty = true;
            this.SetButtonsEnabledStatus();
        }

        /// <summary>
        /// Writes the same four values that ApplySettingsFromRegistry reads; failures are ignored.
        /// </summary>
        private void SaveSettingsToRegistry()
        {
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.CreateSubKey(UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + EDITSCHEMA_REG_KEY);
                if (key != null)
                {
                    key.SetValue("DialogX", this.Location.X);
                    key.SetValue("DialogY", this.Location.Y);
                    key.SetValue("DialogWidth", this.ClientSize.Width);
                    key.SetValue("DialogHeight", this.ClientSize.Height);
                }
            }
            catch {}
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        private void SetButtonsEnabledStatus()
        {
            // OK starts disabled in InitializeComponent and is enabled only once the dialog is
            // dirty.
            this.cmdOK.Enabled = this.IsDirty;
        }

        /// <summary>
        /// A Temporary UltraWinGrid that is used while extracting the schema.
        /// </summary>
        private UltraGridBase GridTemp
        {
            get
            {
                // On first access the temporary grid is given the BindingContext of the form
                // hosting the grid being designed, or a new BindingContext if there is no such
                // form.
                if (null == this.gridTemp)
                {
                    this.gridTemp = new UltraGrid();
                    if (this.gridBeingDesigned.FindForm() != null)
                    {
                        this.gridTemp.BindingContext = this.gridBeingDesigned.FindForm().BindingContext;
                    }
                    else
                    {
                        this.gridTemp.BindingContext = new BindingContext();
                    }
                }
                return this.gridTemp;
            }
        }
        
        // Enable the OK button once the data source designer control reports changes.
        // 
        private void OnDataSourceDesignerControlDirtyStateChanged( object sender, UltraDataSourceDesignerControl.DirtyStateChangedEventArgs e )
        {
            // Only a transition to dirty is acted on; a report of false is ignored, so OK stays
            // enabled.
            if ( e.DirtyState )
                this.MakeDirty( );
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            bool shouldCreateDataSource = false;

            // The save options dialog appears only when the grid has no DataSource or has a
            // DataSource that is not an UltraDataSource. Cancelling it returns without closing
            // this dialog.
            if ( null == this.gridBeingDesigned.DataSource || 
				!( this.gridBeingDesigned.DataSource is UltraDataSource )  )
			{
				EditSchemaSaveOptionsDialog d1 = new EditSchemaSaveOptionsDialog();
				if ( null != d1 )
				{
					DialogResult r = d1.ShowDialog( this );
					if ( DialogResult.Cancel == r )
					{
						d1.Dispose( );
						d1 = null;
						return;
					}
					else
					{
						shouldCreateDataSource = d1.ShouldCreateUltraDataSourceComponent;
					}

					d1.Dispose( );
					d1 = null;
				}
				else
				{
					shouldCreateDataSource = true;
				}
			}

            if (shouldCreateDataSource)
            {
                try
                {
                    // Get the IDesignerHost. We need this to dynamically create
                    // a new control type at design time.
                    //
                    IDesignerHost host = this.designerDialog.Designer.InternalGetService(typeof( System.ComponentModel.Design.IDesignerHost )) as System.ComponentModel.Design.IDesignerHost;
                    // Without a designer host no component is created and a message is shown
                    // instead.
                    if (host != null)
                    {
                        // Add a reference to the data source's assembly
                        ITypeResolutionService r = this.designerDialog.Designer.InternalGetService(typeof( System.ComponentModel.Design.ITypeResolutionService)) as System.ComponentModel.Design.ITypeResolutionService;
                        // Adds a reference to the UltraDataSource assembly before the component is
                        // created from it.
                        if (null != r)
                            r.ReferenceAssembly(typeof(UltraDataSource).Assembly.GetName());

                        UltraDataSource newUltraDataSource = host.CreateComponent(typeof(UltraDataSource)) as UltraDataSource;
                        if (newUltraDataSource != null)
                        {
							// The working schema is copied into the new component, which then
							// becomes the grid's DataSource.
							Utility.CopySchemaBetweenUltraDataSources( this.ultraDataSource, newUltraDataSource );
							this.gridBeingDesigned.DataSource = newUltraDataSource;
						}
                    }
                    else
                    {
                        MessageBox.Show(this, SR.GetString("EditSchema_CreationError_NoDesignerHostService"));
                    }

					// Reached whether or not a host was found, but skipped if an exception was
					// thrown.
					this.updatesApplied = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, SR.GetString("EditSchema_CreationError", 
						ex.Message));
				}
			}				
            else
            {
                // When the grid already uses an UltraDataSource, the schema is copied into it in
                // place and the grid's binding is left unchanged.
                if ( this.gridBeingDesigned.DataSource is UltraDataSource )
                    Utility.CopySchemaBetweenUltraDataSources( this.ultraDataSource, 
                        this.gridBeingDesigned.DataSource as UltraDataSource );
                else
                {
					// Pass in PropertyCategories.All when calling Clone and CopyFrom on the layout for
					// backwards compatibility.
					// 
					Infragistics.Win.UltraWinGrid.UltraGridLayout layout = this.gridBeingDesigned.DisplayLayout.Clone( Infragistics.Win.UltraWinGrid.PropertyCategories.All );

                    // The layout is cloned before unbinding and copied back after extraction, so
                    // layout settings survive the rebuild of bands and columns.
                    if (this.gridBeingDesigned.DataSource != null)
                        this.gridBeingDesigned.SetDataBinding(null, string.Empty);

                    // The grid builds its bands and columns from the working UltraDataSource, with
                    // an empty data member, without being bound to it.
                    IGridDesignInfo i = this.gridBeingDesigned as IGridDesignInfo;
                    if (i != null)
                        i.ExtractDataStructure( this.ultraDataSource, string.Empty );

					if (layout != null)
						this.gridBeingDesigned.DisplayLayout.CopyFrom(layout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                }
                this.updatesApplied = true;
            }
            // Close raises Closing, which saves the registry settings on this path as on Cancel.
            this.Close();
        }

        private void cmdImportSchemaFromDataSource_Click(object sender, System.EventArgs e)
        {
            // Extraction runs on the temporary grid, so the grid being designed is left untouched
            // until OK. The designer control is then reloaded from the working schema and the
            // temporary grid.
            SelectDataSourceDialog dlg = new SelectDataSourceDialog(this.gridBeingDesigned, null, null);
            dlg.ShowDialog(this);
            if (dlg.DialogResult == DialogResult.OK)
            {
                IGridDesignInfo i = this.GridTemp as IGridDesignInfo;
                i.ExtractDataStructure(dlg.SelectedDataSource, dlg.SelectedDataMember);
                this.ultraDataSourceDesignerControl.InitializeFrom( this.ultraDataSource, this.GridTemp );
                // Marking both the control and the form dirty enables OK, even if the control
                // raises no event.
                this.ultraDataSourceDesignerControl.IsDirty = true;
                this.MakeDirty();
            }

            dlg.Dispose();
            dlg = null;

        }

        private void cmdResetSchema_Click(object sender, System.EventArgs e)
        {
			// Replaces the working schema with an empty one and reloads the control without a
			// grid. MakeDirty is not called, so OK keeps its current enabled state.
			this.ultraDataSource = new UltraDataSource();

            this.ultraDataSourceDesignerControl.InitializeFrom( this.ultraDataSource, (UltraGridBase)null );
        }

        private void EditSchemaDialog_Load(object sender, System.EventArgs e)
        {
            // The registry settings are applied before the designer control is created and docked.
            this.ApplySettingsFromRegistry();
            this.InitializeDialog();
        }

        private void EditSchemaDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs for OK, Cancel and the close box alike.
            this.SaveSettingsToRegistry();

			// The data source designer control saves its own settings and
			// determines itself whether anything is dirty.
			// 
			if (null != this.ultraDataSourceDesignerControl)
			{
				this.ultraDataSourceDesignerControl.SaveSettingsToRegistry();
			}
        }
    }
}
