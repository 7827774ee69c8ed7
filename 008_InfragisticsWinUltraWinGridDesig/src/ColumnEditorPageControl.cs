/*
 * Lists a band's columns on the left and shows the selected columns' properties in a property grid
 * on the right. The constructor builds the controls and then calls Initialize, which stores the
 * collection, sets localized captions and fills the list with the first item selected. Changing
 * the selection pushes the chosen columns into the property grid and updates the right-hand title
 * and the remove button. Adding or removing unbound columns changes the band's columns, reloads
 * the list and raises DirtyStateChanged. The splitter position is restored from the registry on
 * Load and stored only when SaveSettingsToRegistry is called.
 */
namespace Infragistics.Win.UltraWinGrid.Design
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.Misc;
    using Infragistics.Shared;

	/// <summary>
	/// Summary description for ColumnEditorPageControl.
	/// </summary>
	internal class ColumnEditorPageControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// InitializeComponent has to run before Initialize, because Initialize writes captions
        /// into the labels, buttons and list created there.
        /// </summary>
        internal ColumnEditorPageControl( ColumnsCollection columns )
        {
            if ( columns == null )
                throw new ArgumentNullException( "columns" );

			InitializeComponent( );

			this.Initialize( columns );
			          
            // The property grid is given the grid only when the band and its layout exist.
            if ( columns.Band != null && columns.Band.Layout != null )
				this.propertyGrid1.Initialize( columns.Band.Layout.Grid );
		}

        #region Finalize

        /// <summary>
        /// The components container owns imageList1, so disposing it releases the list images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        #endregion //Finalize
        
        #region InitializeComponent
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance _appearance = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColumnEditorPageControl));
            Infragistics.Win.Appearance _appearance2 = new Infragistics.Win.Appearance();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlPropertyGrid = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.lblTitle2 = new Infragistics.Win.UltraLabelEx();
            this.splitterMain = new System.Windows.Forms.Splitter();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.cmdAddUnboundColumn = new Infragistics.Win.Misc.UltraButton();
            this.lvColumns = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdRemoveUnboundColumn = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle1 = new Infragistics.Win.UltraLabelEx();
            this.pnlMain.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlPropertyGrid.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlRight,
            this.splitterMain,
            this.pnlLeft});
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(456, 328);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlPropertyGrid,
            this.lblTitle2});
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(174, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(282, 328);
            this.pnlRight.TabIndex = 8;
            // 
            // pnlPropertyGrid
            // 
            this.pnlPropertyGrid.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.propertyGrid1});
            this.pnlPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPropertyGrid.Location = new System.Drawing.Point(0, 24);
            this.pnlPropertyGrid.Name = "pnlPropertyGrid";
            this.pnlPropertyGrid.Size = new System.Drawing.Size(282, 304);
            this.pnlPropertyGrid.TabIndex = 14;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsBackColor = System.Drawing.Color.Red;
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid1.Size = new System.Drawing.Size(282, 304);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // lblTitle2
            // 
            _appearance.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            _appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _appearance.FontData.BoldAsString = "True";
            _appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle2.Appearance = _appearance;
            this.lblTitle2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Padding = new System.Drawing.Size(3, 0);
            this.lblTitle2.Size = new System.Drawing.Size(282, 24);
            this.lblTitle2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblTitle2.TabIndex = 0;
            this.lblTitle2.Text = "Column \'zzz\' Properties";
            // 
            // splitterMain
            // 
            this.splitterMain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitterMain.Location = new System.Drawing.Point(168, 0);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Size = new System.Drawing.Size(6, 328);
            this.splitterMain.TabIndex = 10;
            this.splitterMain.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdAddUnboundColumn,
            this.lvColumns,
            this.cmdRemoveUnboundColumn});
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(168, 328);
            this.pnlLeft.TabIndex = 9;
            // 
            // cmdAddUnboundColumn
            // 
            this.cmdAddUnboundColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddUnboundColumn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.cmdAddUnboundColumn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAddUnboundColumn.Location = new System.Drawing.Point(8, 264);
            this.cmdAddUnboundColumn.Name = "cmdAddUnboundColumn";
            this.cmdAddUnboundColumn.Size = new System.Drawing.Size(152, 24);
            this.cmdAddUnboundColumn.TabIndex = 1;
            this.cmdAddUnboundColumn.Text = "Add Unbound Column";
            this.cmdAddUnboundColumn.Click += new System.EventHandler(this.cmdAddUnboundColumn_Click);
            // 
            // lvColumns
            // 
            this.lvColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvColumns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvColumns.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvColumns.HideSelection = false;
            this.lvColumns.Name = "lvColumns";
            this.lvColumns.Size = new System.Drawing.Size(168, 256);
            this.lvColumns.SmallImageList = this.imageList1;
            this.lvColumns.TabIndex = 0;
            this.lvColumns.View = System.Windows.Forms.View.Details;
            this.lvColumns.Resize += new System.EventHandler(this.lvColumns_Resize);
            this.lvColumns.SelectedIndexChanged += new System.EventHandler(this.lvColumns_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Column Name";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdRemoveUnboundColumn
            // 
            this.cmdRemoveUnboundColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRemoveUnboundColumn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            this.cmdRemoveUnboundColumn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRemoveUnboundColumn.Location = new System.Drawing.Point(8, 296);
            this.cmdRemoveUnboundColumn.Name = "cmdRemoveUnboundColumn";
            this.cmdRemoveUnboundColumn.Size = new System.Drawing.Size(152, 24);
            this.cmdRemoveUnboundColumn.TabIndex = 2;
            this.cmdRemoveUnboundColumn.Text = "Remove Unbound Column";
            this.cmdRemoveUnboundColumn.Click += new System.EventHandler(this.cmdRemoveUnboundColumn_Click);
            // 
            // lblTitle1
            // 
            _appearance2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            _appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _appearance2.FontData.BoldAsString = "True";
            _appearance2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle1.Appearance = _appearance2;
            this.lblTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Padding = new System.Drawing.Size(3, 0);
            this.lblTitle1.Size = new System.Drawing.Size(456, 24);
            this.lblTitle1.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.Text = "Columns in Band \'xxx\'";
            // 
            // ColumnEditorPageControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlMain,
            this.lblTitle1});
            this.Name = "ColumnEditorPageControl";
            this.Size = new System.Drawing.Size(456, 352);
            this.Load += new System.EventHandler(this.ColumnEditorPageControl_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlPropertyGrid.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		#region Event Management
        /// <summary>
        /// Raised after every property-grid edit and after each add or remove of unbound columns.
        /// </summary>
        public event System.EventHandler DirtyStateChanged;

		#endregion

		#region Private/Internal Methods/Functions

		#region ApplySettingsFromRegistry

		/// <summary>
		/// Opens the per-user key, creating it if it is absent, and reads the saved splitter
		/// position. The current position is the default, so a missing value leaves the splitter
		/// where it is. Any exception is ignored, and the key is closed in the finally block.
		/// </summary>
		private void ApplySettingsFromRegistry( )
		{
			Microsoft.Win32.RegistryKey regKey = null;

			try
			{
				regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( COLUMNEDITOR_REG_KEY );

				if ( regKey != null )
				{
					// Convert.ToInt32 turns the stored registry value into an int; a stored 200
					// puts the splitter at 200.
					int splitterPosition = Convert.ToInt32( regKey.GetValue("SplitterMainPosition", this.splitterMain.SplitPosition ) );
					this.splitterMain.SplitPosition = splitterPosition;
				}
			}
			catch ( Exception ) { }
			finally
			{
				if ( regKey != null )
					regKey.Close();
			}
		}

		#endregion //ApplySettingsFromRegistry

		#region Initialize

		internal void Initialize ( ColumnsCollection columns )
		{
            if ( columns == null )
                throw new ArgumentNullException( "columns" );

			this.columns = columns;

			// A band with no key is titled by its index, so an unnamed band 2 shows as "2".
			string bandCaption = columns.Band.Key;

			if ( bandCaption == null || bandCaption.Length < 1 )
				bandCaption = columns.Band.Index.ToString();

			this.lblTitle1.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_Title_1", bandCaption );
			this.cmdAddUnboundColumn.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_AddUnbound" );			
			this.columnHeader1.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_ColumnHeader" );		
			this.cmdRemoveUnboundColumn.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_RemoveUnbound" );

			// fill the listview
			this.LoadColumnsList( 0 );

			// Runs even if LoadColumnsList selected nothing, so the remove button never keeps a
			// stale state.
			this.SetButtonsEnabledStatus( );			
		}

		#endregion //Initialize

		#region LoadColumnsList

		/// <summary>
		/// Rebuilds the list from the band's columns and skips chaptered ones. Each item's Tag
		/// holds its column, and the selection, enable and remove logic read the column from there.
		/// An argument of -1 leaves nothing selected.
		/// </summary>
		private void LoadColumnsList( int indexToSelect )
		{						
			this.lvColumns.Items.Clear( );

			ListViewItem listItem = null;
			UltraGridColumn column = null;
			foreach ( UltraGridColumn bandColumn in this.columns.Band.Columns )
			{

                column = bandColumn;
			
				// No need to show Chaptered Columns in the Columns Collection.
				if ( column.IsChaptered == true )
					continue;

				listItem = new ListViewItem( Utility.FormatColumnDisplayName( column ), 0 );
				listItem.Tag = column;
				this.lvColumns.Items.Add( listItem );
			}						

			// An index past the end is clamped, so 5 with three items selects item 2. With an
			// empty list no selection event fires, so the handler is called directly to clear the
			// grid and title.
			if ( indexToSelect > -1 )
			{
				if ( this.lvColumns.Items.Count > 0 )
				{
					if ( indexToSelect >= this.lvColumns.Items.Count )
						indexToSelect = this.lvColumns.Items.Count - 1;

					this.lvColumns.Items[ indexToSelect ].Selected = true;
				}
				else
					this.lvColumns_SelectedIndexChanged( null, null );
			}
		}

		#endregion //LoadColumnsList

		#region SaveSettingsToRegistry

		/// <summary>
		/// Writes the splitter position to the key that ApplySettingsFromRegistry reads. Failures
		/// are ignored.
		/// </summary>
		internal void SaveSettingsToRegistry( )
		{
			Microsoft.Win32.RegistryKey regKey = null;

			try
			{
				regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( COLUMNEDITOR_REG_KEY );

				if ( regKey != null )
					regKey.SetValue( "SplitterMainPosition",  this.splitterMain.SplitPosition );
			}
			catch ( Exception ) { }
			finally
			{
				if ( regKey != null )
					regKey.Close();
			}
		}

		#endregion //SaveSettingsToRegistry

		#region SetButtonsEnabledStatus

		/// <summary>
		/// Remove is enabled only when at least one item is selected and every selected Tag is an
		/// unbound column. One bound column among the selection disables it.
		/// </summary>
		private void SetButtonsEnabledStatus( )
		{
			if ( this.lvColumns.SelectedItems.Count > 0 )
			{
				bool enableRemoveButton = true;
				UltraGridColumn column = null;

				foreach( ListViewItem item in this.lvColumns.SelectedItems )
				{
					column = item.Tag as UltraGridColumn;

					if ( column == null || column.IsBound == true )
					{
						enableRemoveButton = false;
						break;
					}
				}

				this.cmdRemoveUnboundColumn.Enabled = enableRemoveButton;
			}
			else
				this.cmdRemoveUnboundColumn.Enabled = false;
		}


		#endregion //SetButtonsEnabledStatus

		#endregion //Private/Internal Methods/Functions

		#region Event Handlers

		#region ColumnEditorPageControl_Load

		/// <summary>
		/// Restores the splitter on Load rather than in the constructor.
		/// </summary>
		private void ColumnEditorPageControl_Load(object sender, System.EventArgs e)
		{
			this.ApplySettingsFromRegistry( );
		}

		#endregion //ColumnEditorPageControl_Load

		#region lvColumns_SelectedIndexChanged

		/// <summary>
		/// With one item selected, that column is shown and the title uses its key, or its index if
		/// the key is empty. With several selected, all of them go to SelectedObjects, so an edit
		/// in the grid applies to each. With none selected, the grid and the title are cleared.
		/// </summary>
		private void lvColumns_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( this.lvColumns.SelectedItems.Count == 1 )
			{
				if ( this.lvColumns.SelectedItems[0].Tag is UltraGridColumn )
				{
					this.propertyGrid1.SelectedObject = this.lvColumns.SelectedItems[0].Tag;

					UltraGridColumn column = this.lvColumns.SelectedItems[0].Tag as UltraGridColumn;

					if ( column != null )
					{
						string columnCaption = column.Key;

						if ( columnCaption == null || columnCaption.Length < 1 )
							columnCaption = column.Index.ToString();

						this.lblTitle2.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_Title_2", columnCaption );
					}
					else
						this.lblTitle2.Text = "";
				}
			}
			else if ( this.lvColumns.SelectedItems.Count > 1 )
			{
				System.Collections.ArrayList colList = new System.Collections.ArrayList( this.lvColumns.SelectedItems.Count );
				// Builds the multi-column title from the keys joined by ", ", so columns A and B
				// give "A, B".
				System.Text.StringBuilder sb = new System.Text.StringBuilder( 100 );
				foreach( ListViewItem item in this.lvColumns.SelectedItems )
				{
					if ( item.Tag is UltraGridColumn )
					{
						colList.Add( item.Tag );

						if ( sb.Length > 0 )
							sb.Append(", ");

						sb.Append( ( item.Tag as UltraGridColumn ).Key );
					}
				}

				this.propertyGrid1.SelectedObjects = (object[])colList.ToArray();
				this.lblTitle2.Text = Infragistics.Shared.SR.GetString( "ColumnEditorPage_Title_2_MultiColumns", sb.ToString( ) );
			}
			else
			{
				this.lblTitle2.Text = "";
				this.propertyGrid1.SelectedObject = null;
			}

			this.SetButtonsEnabledStatus( );
		}
		
		#endregion //lvColumns_SelectedIndexChanged

		#region propertyGrid1_PropertyValueChanged

		/// <summary>
		/// Every edit marks the page dirty. Key and Caption edits reload the list so the displayed
		/// names are refreshed, and the first selected position is kept.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			// do not call Ultragrid.DisplayLayout.ResetColumns/BandDescendants in between PropertyChanged methods
			//			as editors might not be refreshed properly if items are added/removed from columns collection
            this.DirtyStateChanged( this, EventArgs.Empty );

			if ( e.ChangedItem.PropertyDescriptor.Name == "Key" || e.ChangedItem.PropertyDescriptor.Name == "Caption" )
			{
				// Reflect changes to the Column Collection's treeview...
				if ( this.lvColumns.SelectedIndices.Count > 0 )
					this.LoadColumnsList( this.lvColumns.SelectedIndices[0] );
				else
					this.LoadColumnsList( 0 );
			}
		}

		#endregion //propertyGrid1_PropertyValueChanged

		#region cmdAddUnboundColumn_Click

		/// <summary>
		/// Picks the first unused name in the series UnboundColumn1, UnboundColumn2 and so on. If 1
		/// and 2 already exist, the new column is UnboundColumn3.
		/// </summary>
		private void cmdAddUnboundColumn_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = this.columns.Band;
			int colNumber = 1;
			string colName = "UnboundColumn";
			string colNameWithNumber = colName + colNumber.ToString();

			while( band.Columns.Exists( colNameWithNumber ) )
			{
				colNumber++;
				colNameWithNumber = colName + colNumber.ToString();
			}

			band.Columns.Add( colNameWithNumber );

			// The list is reloaded with nothing selected, and then the last item, where the new
			// column is listed, is selected.
			this.LoadColumnsList( -1 );			

			this.lvColumns.Items[ this.lvColumns.Items.Count - 1 ].Selected = true;
			this.DirtyStateChanged( this, EventArgs.Empty );
		}

		#endregion //cmdAddUnboundColumn_Click

		#region cmdRemoveUnboundColumn_Click

		/// <summary>
		/// Removes the selected unbound columns and skips bound ones. The selection then returns to
		/// the lowest removed column index: removing columns 3 and 5 reselects position 3.
		/// </summary>
		private void cmdRemoveUnboundColumn_Click(object sender, System.EventArgs e)
		{
			if ( this.lvColumns.SelectedItems.Count > 0 )
			{
				// Since we can make multiple selections in the listview, we want to reset
				// the selection after removing the column. To do this, we'll track the lowest
				// index of the removed columns and then use that to determine what nodes should
				// be selected afterwards.
				//
				int nIndexToReselect = 99999;

				UltraGridColumn column;
				foreach( ListViewItem item in this.lvColumns.SelectedItems )
				{
					column = item.Tag as UltraGridColumn;
					if ( column != null && column.IsBound == false )
					{
						nIndexToReselect = Math.Min( nIndexToReselect, column.Index );
						this.columns.Remove( column );
					}
				}

				this.LoadColumnsList( nIndexToReselect );
				this.DirtyStateChanged( this, EventArgs.Empty );
			}
		}

		#endregion //cmdRemoveUnboundColumn_Click

		#region lvColumns_Resize

		private void lvColumns_Resize(object sender, System.EventArgs e)
		{
			// Keeps the single header column as wide as the list's client area.
			this.lvColumns.Columns[0].Width = this.lvColumns.ClientRectangle.Width;
		}

		#endregion //lvColumns_Resize

		#endregion //Event Handlers

		#region Member Variables

		/// <summary>
		/// Set by Initialize. Its Band supplies the listed columns and receives added unbound
		/// columns.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.ColumnsCollection columns;
		private IContainer components = null;

		// registry-related
		private static readonly string COLUMNEDITOR_REG_KEY = UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + "ColumnEditorPage";

		// subctrls
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid1;
		private System.Windows.Forms.ListView lvColumns;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlPropertyGrid;
        private System.Windows.Forms.Panel pnlLeft;
        private Infragistics.Win.UltraLabelEx lblTitle1;
        private Infragistics.Win.UltraLabelEx lblTitle2;
        private Infragistics.Win.Misc.UltraButton cmdAddUnboundColumn;
        private Infragistics.Win.Misc.UltraButton cmdRemoveUnboundColumn;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Splitter splitterMain;

		#endregion //Member Variables
	}
}
