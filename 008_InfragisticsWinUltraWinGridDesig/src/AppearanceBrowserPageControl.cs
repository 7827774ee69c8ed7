/*
 * Provides a designer page for browsing and editing the Appearance objects of an UltraGrid,
 * UltraCombo or UltraDropDown layout. A combo lists the whole layout plus its bands. Choosing an
 * entry rebuilds a tree of categories and appearance properties. Selecting a tree node uses
 * reflection to fetch that property's Appearance object and puts it into the property grid for
 * editing. All reads and writes go through GridToUpdate, which is either the preview grid or the
 * target grid. Initialize must run before the page shows content, because RefreshPreviewGrid does
 * nothing while gridTarget is null. Splitter positions are kept in the current user's registry,
 * and DirtyStateChanged reports edits to the host.
 */
using System;
using System.Reflection;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.ComponentModel;
using System.Text;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Summary description for AppearanceBrowserPageControl.
	/// </summary>
	[ToolboxItem( false )]
	internal class AppearanceBrowserPageControl : System.Windows.Forms.UserControl
	{
		#region Constants
		/// <summary>
		/// Subkey under the designer's own registry key. ApplySettingsFromRegistry reads the
		/// splitter positions from it and SaveSettingsToRegistry writes them back.
		/// </summary>
		private static readonly string APPEARANCEBROWSER_REG_KEY = 
			UltraGridDesignerDialog.DESIGNER_REG_KEY + @"\AppearanceBrowserPage";
		#endregion Constants

		private System.ComponentModel.IContainer components = null;

		private UltraGrid previewGrid;
		public UltraTree ultraTree1;
		private System.Windows.Forms.Panel pnlMain;
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid;
		private System.Windows.Forms.Splitter splitterPreview;
		private System.Windows.Forms.Panel pnlPreview;
		private System.Windows.Forms.Splitter splitterVert;
		private System.Windows.Forms.Panel pnlPropertyGrid;
		private System.Windows.Forms.Panel pnlTree;
		/// <summary>
		/// Grid whose layout is edited when the preview is off; when the preview is on,
		/// Utility.SetupPreviewGridFromGrid copies it into previewGrid instead.
		/// </summary>
		private UltraGridBase gridTarget;

		/// <summary>
		/// Set only by InitializePropertyPrid; when present, its Name becomes the prefix of the
		/// property-path tooltips.
		/// </summary>
		private UltraGridBase gridBeingDesigned;
		/// <summary>
		/// Decides which UltraGrid-only categories appear in the tree and whether the combo lists
		/// more than band 0.
		/// </summary>
		private Type typeOfGridBeingDesigned;

		/// <summary>
		/// Chooses the object GridToUpdate returns, so every appearance edit and the theme setting
		/// land either on the preview grid or on gridTarget.
		/// </summary>
		private bool showPreviewGrid;
		private UltraWinEditors.UltraCheckEditor cbSupportThemes;

		// Added a panel into which we can put labels for informational purposes.
		//
		private System.Windows.Forms.Panel pnlDescription;

		private UltraLabelEx lblAppearanceDescription;
		private UltraLabelEx lblAppearancePropGridHeader;

		private System.Windows.Forms.ToolTip toolTip1;

		private UltraWinEditors.UltraComboEditor coAppearanceSet;
		private UltraLabelEx lblSelectedTreeItemName;

		/// <summary>
		/// True when band 0 of the target had no columns at Initialize time; the per-column section
		/// of the tree is then left out.
		/// </summary>
		private bool hasDummyDataSchema;


		/// <summary>
		/// The constructor runs before Initialize, so ControlPrefix still sees no designed grid and
		/// no type here.
		/// </summary>
		public AppearanceBrowserPageControl( )
		{
			InitializeComponent( );

			( (IGridDesignInfo)this.previewGrid ).DesignMode = true;

			this.cbSupportThemes.Text = SR.GetString("AppearanceBrowserSupportThemes");

			// Matches the description label's background to the Office 2003 header gradient;
			// OnThemeChanged reapplies it whenever the OS theme changes.
			this.lblAppearanceDescription.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;

			// XPThemes.ThemeChanged is static and would keep this control reachable, so Dispose
			// removes this handler.
			XPThemes.ThemeChanged += this.OnThemeChanged;

			// Both gridBeingDesigned and typeOfGridBeingDesigned are still null here, so
			// ControlPrefix falls through to "grid" and the tooltip names "grid.SupportThemes".
			StringBuilder tmp = new StringBuilder( );
			tmp.Append( this.ControlPrefix );
			tmp.Append( ".SupportThemes" );
			this.SetTooltipTextForProperty( this.cbSupportThemes, tmp.ToString( ) );

			// Use a bold appearance in the tree.
			// 
			Appearance boldAppearance = this.ultraTree1.Appearances.Add( "Bold" );
			boldAppearance.FontData.Bold = DefaultableBoolean.True;
			this.ultraTree1.NodeLevelOverrides[ 0 ].NodeAppearance = boldAppearance;
		}

		/// <summary>
		/// Unhooks the static theme event before the components container is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				XPThemes.ThemeChanged -= this.OnThemeChanged;

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlPropertyGrid = new System.Windows.Forms.Panel();
            this.propertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.lblAppearancePropGridHeader = new Infragistics.Win.UltraLabelEx();
            this.splitterVert = new System.Windows.Forms.Splitter();
            this.pnlTree = new System.Windows.Forms.Panel();
            this.coAppearanceSet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbSupportThemes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.splitterPreview = new System.Windows.Forms.Splitter();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.previewGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblAppearanceDescription = new Infragistics.Win.UltraLabelEx();
            this.lblSelectedTreeItemName = new Infragistics.Win.UltraLabelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlPropertyGrid.SuspendLayout();
            this.pnlTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coAppearanceSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.pnlPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).BeginInit();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlPropertyGrid,
            this.splitterVert,
            this.pnlTree});
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(912, 322);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlPropertyGrid
            // 
            this.pnlPropertyGrid.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.propertyGrid,
            this.lblAppearancePropGridHeader});
            this.pnlPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPropertyGrid.DockPadding.All = 2;
            this.pnlPropertyGrid.Location = new System.Drawing.Point(246, 0);
            this.pnlPropertyGrid.Name = "pnlPropertyGrid";
            this.pnlPropertyGrid.Size = new System.Drawing.Size(666, 322);
            this.pnlPropertyGrid.TabIndex = 2;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.CommandsVisibleIfAvailable = true;
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.LargeButtons = false;
            this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid.Location = new System.Drawing.Point(0, 30);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid.Size = new System.Drawing.Size(664, 292);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.Text = "propertyGrid1";
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // lblAppearancePropGridHeader
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblAppearancePropGridHeader.Appearance = appearance1;
            this.lblAppearancePropGridHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAppearancePropGridHeader.Location = new System.Drawing.Point(2, 2);
            this.lblAppearancePropGridHeader.Name = "lblAppearancePropGridHeader";
            this.lblAppearancePropGridHeader.Padding = new System.Drawing.Size(2, 0);
            this.lblAppearancePropGridHeader.Size = new System.Drawing.Size(662, 26);
            this.lblAppearancePropGridHeader.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblAppearancePropGridHeader.TabIndex = 3;
            this.lblAppearancePropGridHeader.Text = "Properties for \'{0}\'";
            // 
            // splitterVert
            // 
            this.splitterVert.Location = new System.Drawing.Point(240, 0);
            this.splitterVert.Name = "splitterVert";
            this.splitterVert.Size = new System.Drawing.Size(6, 322);
            this.splitterVert.TabIndex = 1;
            this.splitterVert.TabStop = false;
            // 
            // pnlTree
            // 
            this.pnlTree.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.coAppearanceSet,
            this.cbSupportThemes,
            this.ultraTree1});
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTree.DockPadding.All = 2;
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(240, 322);
            this.pnlTree.TabIndex = 0;
            // 
            // coAppearanceSet
            // 
            this.coAppearanceSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.coAppearanceSet.DropDownListWidth = -1;
            this.coAppearanceSet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.coAppearanceSet.Location = new System.Drawing.Point(2, 30);
            this.coAppearanceSet.Name = "coAppearanceSet";
            this.coAppearanceSet.Size = new System.Drawing.Size(238, 21);
            this.coAppearanceSet.TabIndex = 1;
            this.coAppearanceSet.Text = null;
            this.coAppearanceSet.ValueChanged += new System.EventHandler(this.coAppearanceSet_ValueChanged);
            // 
            // cbSupportThemes
            // 
            this.cbSupportThemes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSupportThemes.Location = new System.Drawing.Point(8, 2);
            this.cbSupportThemes.Name = "cbSupportThemes";
            this.cbSupportThemes.Size = new System.Drawing.Size(224, 24);
            this.cbSupportThemes.TabIndex = 0;
            this.cbSupportThemes.Text = "&Support Themes";
            this.cbSupportThemes.UseMnemonics = true;
            this.cbSupportThemes.CheckedChanged += new System.EventHandler(this.cbSupportThemes_CheckedChanged);
            this.cbSupportThemes.ThreeState = true;
            // 
            // ultraTree1
            // 
            this.ultraTree1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.Location = new System.Drawing.Point(2, 54);
            this.ultraTree1.Name = "ultraTree1";
            _override1.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
            this.ultraTree1.Override = _override1;
            this.ultraTree1.Size = new System.Drawing.Size(238, 268);
            this.ultraTree1.TabIndex = 2;
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraTree1_MouseEnterElement);
            this.ultraTree1.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ultraTree1_MouseLeaveElement);
            // 
            // splitterPreview
            // 
            this.splitterPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterPreview.Location = new System.Drawing.Point(0, 378);
            this.splitterPreview.Name = "splitterPreview";
            this.splitterPreview.Size = new System.Drawing.Size(912, 6);
            this.splitterPreview.TabIndex = 3;
            this.splitterPreview.TabStop = false;
            // 
            // pnlPreview
            // 
            this.pnlPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.previewGrid});
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPreview.Location = new System.Drawing.Point(0, 384);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(912, 144);
            this.pnlPreview.TabIndex = 4;
            // 
            // previewGrid
            // 
            this.previewGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.previewGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewGrid.Name = "previewGrid";
            this.previewGrid.Size = new System.Drawing.Size(912, 144);
            this.previewGrid.TabIndex = 0;
            this.previewGrid.Text = "Preview";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblAppearanceDescription,
            this.lblSelectedTreeItemName});
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDescription.DockPadding.All = 2;
            this.pnlDescription.Location = new System.Drawing.Point(0, 322);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(912, 56);
            this.pnlDescription.TabIndex = 5;
            // 
            // lblAppearanceDescription
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblAppearanceDescription.Appearance = appearance2;
            this.lblAppearanceDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAppearanceDescription.Location = new System.Drawing.Point(2, 18);
            this.lblAppearanceDescription.Name = "lblAppearanceDescription";
            this.lblAppearanceDescription.Padding = new System.Drawing.Size(2, 0);
            this.lblAppearanceDescription.Size = new System.Drawing.Size(908, 36);
            this.lblAppearanceDescription.TabIndex = 9;
            // 
            // lblSelectedTreeItemName
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblSelectedTreeItemName.Appearance = appearance3;
            this.lblSelectedTreeItemName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedTreeItemName.Location = new System.Drawing.Point(2, 2);
            this.lblSelectedTreeItemName.Name = "lblSelectedTreeItemName";
            this.lblSelectedTreeItemName.Padding = new System.Drawing.Size(2, 0);
            this.lblSelectedTreeItemName.Size = new System.Drawing.Size(908, 16);
            this.lblSelectedTreeItemName.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblSelectedTreeItemName.TabIndex = 8;
            // 
            // AppearanceBrowserPageControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlMain,
            this.pnlDescription,
            this.splitterPreview,
            this.pnlPreview});
            this.Name = "AppearanceBrowserPageControl";
            this.Size = new System.Drawing.Size(912, 528);
            this.Load += new System.EventHandler(this.AppearanceBrowserPageControl_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlPropertyGrid.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.coAppearanceSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewGrid)).EndInit();
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// base.OnLoad raises Load, whose handler applies the saved splitter positions. Only then
		/// is the combo filled and the tree built.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad (e);

			this.RefreshPreviewGrid( );
		}

		#region GridToUpdate

		/// <summary>
		/// For example, with showPreviewGrid true, edits go to previewGrid and gridTarget stays
		/// untouched until the host copies them.
		/// </summary>
		private UltraGridBase GridToUpdate
		{
			get
			{
				return this.showPreviewGrid ? this.PreviewGrid : this.gridTarget;
			}
		}
		#endregion GridToUpdate

		#region ControlPrefix

		/// <summary>
		/// Yields the designed grid's Name when one was given. Otherwise it yields "combo" or
		/// "dropdown" for exactly those types, and "grid" for anything else, including a null type.
		/// </summary>
		private string ControlPrefix
		{
			get
			{
				if ( null != this.gridBeingDesigned )
					return this.gridBeingDesigned.Name;

				if ( this.typeOfGridBeingDesigned == typeof( UltraCombo ) )
					return "combo";

				if ( this.typeOfGridBeingDesigned == typeof( UltraDropDown ) )
					return "dropdown";

				return "grid";	
			}
		}

		#endregion // ControlPrefix

		#region PreviewGrid

		internal UltraGrid PreviewGrid
		{
			get
			{
				return this.previewGrid;
			}
		}

		#endregion // PreviewGrid

		#region IsUltraGridOrDerived

		/// <summary>
		/// False when no type is known. True for UltraGrid and for any class that derives from it.
		/// </summary>
		private bool IsUltraGridOrDerived
		{
			get
			{
				return null != this.typeOfGridBeingDesigned 
					&& typeof( UltraGrid ).IsAssignableFrom( this.typeOfGridBeingDesigned );
			}
		}

		#endregion // IsUltraGridOrDerived

		#region Initialize

		/// <summary>
		/// gridTarget must not be null, because band 0's column count is read at once. If the
		/// handle already exists, the combo and tree are rebuilt here; otherwise OnLoad does it
		/// later.
		/// </summary>
		internal void Initialize( UltraGridBase gridTarget, Type typeOfGridBeingDesigned, bool showPreviewGrid )
		{
			this.gridTarget = gridTarget;
			this.typeOfGridBeingDesigned = typeOfGridBeingDesigned;
			this.showPreviewGrid = showPreviewGrid;

			// A zero column count in band 0 counts as a placeholder schema, which hides the
			// "Column Appearances" section.
			hasDummyDataSchema = 0 == gridTarget.DisplayLayout.Bands[0].Columns.Count;
			propertyGrid.Initialize( this.gridTarget );

			// Without a preview, the preview panel and its splitter are hidden so the tree and
			// property grid fill the page.
			if( !this.showPreviewGrid )
			{
				this.splitterPreview.Visible = false;
				this.pnlPreview.Visible = false;
			}
			else
			{	
				Utility.SetupPreviewGridFromGrid( this.previewGrid, this.gridTarget, true );
			}
			
			// Utilized this.cbSupportThemes.CheckState indeterminate state.
			//
			CheckState cs = this.GridToUpdate.UseOsThemes == DefaultableBoolean.Default ? CheckState.Indeterminate 
				: ( this.GridToUpdate.UseOsThemes == DefaultableBoolean.True ? CheckState.Checked 
				: CheckState.Unchecked );
			// Default maps to Indeterminate. If this raises CheckedChanged, the handler finds the
			// same value already on GridToUpdate and raises no DirtyStateChanged.
			this.cbSupportThemes.CheckState = cs;

			// Before the handle exists, OnLoad performs this refresh.
			if ( this.IsHandleCreated )
				this.RefreshPreviewGrid( );
		}

		/// <summary>
		/// Points the property grid's setup and the tooltip prefix at the real designed grid, which
		/// can differ from gridTarget.
		/// </summary>
		internal void InitializePropertyPrid( UltraGridBase gridBeingDesigned )
		{
			this.gridBeingDesigned = gridBeingDesigned;
			propertyGrid.Initialize( this.gridBeingDesigned );
		}

		#endregion // Initialize

		#region RefreshPreviewGrid

		/// <summary>
		/// Rebuilds the combo while keeping the previous choice when it is still in range. For
		/// example, if index 3 was chosen and the reload yields 2 items, index 0 (the whole layout)
		/// is chosen instead. Setting SelectedIndex raises ValueChanged, which rebuilds the tree.
		/// </summary>
		internal void RefreshPreviewGrid( )
		{
			if ( null == gridTarget )
				return;

			int selIndex = this.coAppearanceSet.SelectedIndex;

			this.LoadComboBox( );

			if ( selIndex >= 0 && selIndex < this.coAppearanceSet.Items.Count )
				this.coAppearanceSet.SelectedIndex = selIndex;
			else
				this.coAppearanceSet.SelectedIndex = 0;
		}

		#endregion RefreshPreviewGrid

		#region ResetSelection
		/// <summary>
		/// Index -1 leaves no selected item, so the ValueChanged handler clears the tree and stops.
		/// </summary>
		internal void ResetSelection( )
		{
			this.coAppearanceSet.SelectedIndex = -1;
		}


		#endregion ResetSelection

		#region SaveSettingsToRegistry

		/// <summary>
		/// CreateSubKey opens or creates the key. Any failure is swallowed, and the finally block
		/// closes the key.
		/// </summary>
		internal void SaveSettingsToRegistry( )
		{
			Microsoft.Win32.RegistryKey registryKey = null;
			try
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( 
					APPEARANCEBROWSER_REG_KEY );

				if ( null != registryKey )
				{
					registryKey.SetValue( "SplitterVertPosition", this.splitterVert.SplitPosition );
					registryKey.SetValue( "SplitterPreviewPosition", this.splitterPreview.SplitPosition );
				}
			}
			catch
			{
				// Ignore exception.
			}
			finally
			{
				if ( null != registryKey )
					registryKey.Close( );
			}
		}

		#endregion SaveSettingsToRegistry

		#region AddOverrideAppearances

		/// <summary>
		/// Fills the tree for one override. A null band means the layout level, which adds the
		/// layout-only items: empty-row settings, group-by box, scrollbars and splitter bars. A
		/// non-null band adds the band header and the per-column nodes. Categories are added in a
		/// fixed visual order.
		/// </summary>
		private void AddOverrideAppearances( UltraGridOverride ovr, UltraGridBand band )
		{
			UltraTreeNode node;

			bool isUltraGrid = IsUltraGridOrDerived;

			// NOTE: If you are changing anything here don't forget to update
			// LoadComboBox method to add items that correspond to whether 
			// UltraGrid or other snippets are being designed.
			//
			if ( isUltraGrid ) 
			{
				node = this.AddTreeItem( null, new TreeItem( "Card Appearances", SR.GetString( "AppearanceBrowser_CardAppearances_Name" ), SR.GetString( "AppearanceBrowser_CardAppearances_Description" ) ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ActiveCardCaptionAppearance_Name", ovr, "ActiveCardCaptionAppearance", "Active Card Caption" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_CardAreaAppearance_Name", ovr, "CardAreaAppearance", "Card Area" ));
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_CardCaptionAppearance_Name", ovr, "CardCaptionAppearance", "Card Caption" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SelectedCardCaptionAppearance_Name", ovr, "SelectedCardCaptionAppearance", "Selected Card Caption" ) );
			}

			node = this.AddTreeItem( null, new TreeItem( "Cell Appearances", SR.GetString( "AppearanceBrowser_CellAppearances_Name" ), SR.GetString( "AppearanceBrowser_CellAppearances_Description" ) ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ActiveCellAppearance_Name", ovr, "ActiveCellAppearance", "Active Cell" ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_AddRowCellAppearance_Name", ovr, "AddRowCellAppearance", "Add Row Cell" ) );
			
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_CellAppearance_Name", ovr, "CellAppearance", "Cell" ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_CellButtonAppearance_Name", ovr, "CellButtonAppearance", "Cell Button" ) );
			
			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_EditCellAppearance_Name", ovr, "EditCellAppearance", "Edit Cell" ) );
			
			// EmptyRowSettings is in the layout.
			//
			TreeItem emptyRowCellAppearance = null;
			// EmptyRowSettings exists only on the layout, so these items appear only when no band
			// is given.
			if ( null == band && null != this.GridToUpdate )
			{
				emptyRowCellAppearance = new TreeItem( "AppearanceBrowser_EmptyRowCellAppearance_Name", this.GridToUpdate.DisplayLayout.EmptyRowSettings, "CellAppearance", "Empty Row Cell" );

				this.AddTreeItem( node, emptyRowCellAppearance );
			}

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilteredInCellAppearance_Name", ovr, "FilteredInCellAppearance" ,  "Filtered In Cell" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilteredOutCellAppearance_Name", ovr, "FilteredOutCellAppearance", "Filtered Out Cell" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FixedCellAppearance_Name", ovr, "FixedCellAppearance", "Fixed Column Cell" ) );
			
			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FixedRowCellAppearance_Name", ovr, "FixedRowCellAppearance", "Fixed Row Cell" ) );
			
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_DataErrorCellAppearance_Name", ovr, "DataErrorCellAppearance", "Data Error Cell" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FormulaErrorAppearance_Name", ovr, "FormulaErrorAppearance", "Formula Error Cell" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_HotTrackCellAppearance_Name", ovr, "HotTrackCellAppearance", "Hot Tracked Cell" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_HotTrackRowCellAppearance_Name", ovr, "HotTrackRowCellAppearance", "Hot Tracked Row's Cells" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_MergedCellAppearance_Name", ovr, "MergedCellAppearance", "Merged Cell" ) );
			
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SelectedCellAppearance_Name", ovr, "SelectedCellAppearance", "Selected Cell" ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_TemplateAddRowCellAppearance_Name", ovr, "TemplateAddRowCellAppearance", "Template Add Row Cell" ) );

			// If the grid is using a dummy data schema don't show the columns.
			//
			if ( !this.hasDummyDataSchema && null != band && band.Columns.Count > 0 )
			{
				// Column nodes are built only for a real schema with a band that has columns.
				UltraTreeNode columns = this.AddTreeItem( null, new TreeItem( "Column Appearances", SR.GetString( "AppearanceBrowser_ColumnAppearances_Name" ), SR.GetString( "AppearanceBrowser_ColumnAppearances_Description" ) ) );
				// Makes each column node under this category bold as well, because by default only
				// level 0 is bold.
				columns.Nodes.Override.NodeAppearance = ultraTree1.Appearances["Bold"];
				
				foreach ( UltraGridColumn column in band.Columns )
				{
					// Chaptered columns are skipped, so each column node offers only the six
					// appearances added below.
					if ( column.IsChaptered == false )
					{
						// Uses the column key, or the column index when the key is empty. The same
						// text names the node and fills the descriptions.
						string indexer = this.GetColumnIndexerLiteral( column );

						string treeNodeDesc = SR.GetString( "AppearanceBrowser_ColumnAppearances_Description2", new object[]{indexer} );		

						UltraTreeNode colNode = this.AddTreeItem( columns, new TreeItem( indexer, indexer, treeNodeDesc ) );

						string cellDesc = string.Format( "Cells in Column {0}", indexer );

						// The formatted description serves as the node key, and the resource
						// string becomes the display name.
						this.AddTreeItem( colNode, new TreeItem( column, "CellAppearance", cellDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnCellAppearance_Name" ) ) );

						string celButtonDesc = string.Format( "Cell Buttons in Column {0}", indexer );

						this.AddTreeItem( colNode, new TreeItem( column, "CellButtonAppearance", celButtonDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnCellButtonAppearance_Name" ) ) );

						string textBoxDesc = string.Format( "Formula Error Cells in Column {0}", indexer );

						this.AddTreeItem( colNode, new TreeItem( column, "FormulaErrorAppearance", textBoxDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnFormulaErrorAppearance_Name" ) ) );

						cellDesc = string.Format( "Merged Cells in Column {0}", indexer );

						this.AddTreeItem( colNode, new TreeItem( column, "MergedCellAppearance", cellDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnMergedCellAppearance_Name" ) ) );

						string headerDesc = string.Format( "Header in Column {0}", indexer );

						// Targets the column's Header rather than the column, so the tooltip
						// builder adds ".Header" after the column indexer.
						this.AddTreeItem( colNode, new TreeItem( column.Header, "Appearance", headerDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnHeaderAppearance_Name" ) ) );

						string maskLiteralsDesc = string.Format( "Mask Literals in Column {0}", indexer );

						this.AddTreeItem( colNode, new TreeItem( column, "MaskLiteralsAppearance", maskLiteralsDesc, this.GetColumnTreeItemName( indexer, "AppearanceBrowser_BandColumnMaskLiteralsAppearance_Name" ) ) );
					}
				}
			}

			if ( isUltraGrid )
			{
				node = this.AddTreeItem( null, new TreeItem( "Outlook GroupBy Appearances", SR.GetString( "AppearanceBrowser_GroupByAppearances_Name" ), SR.GetString( "AppearanceBrowser_GroupByAppearances_Description" ) ) );

				// The group-by box belongs to the layout, so its three items appear only at layout
				// level.
				if ( null == band )
				{
					this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByBoxAppearance_Name", GridToUpdate.DisplayLayout.GroupByBox, "Appearance", "GroupBy Box" ) );
					this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByBoxBandLabelAppearance_Name", GridToUpdate.DisplayLayout.GroupByBox, "BandLabelAppearance", "GroupBy Box Band Label" ) );
					this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByBoxPrompt_Name", GridToUpdate.DisplayLayout.GroupByBox, "PromptAppearance", "GroupBy Box Prompt" ) );
				}

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByColumnAppearance_Name", ovr, "GroupByColumnAppearance", "GroupBy Column" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByColumnHeaderAppearance_Name", ovr, "GroupByColumnHeaderAppearance", "GroupBy Column Header" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupByRowAppearance_Name", ovr, "GroupByRowAppearance", "GroupBy Row" ) );
			}

			node = this.AddTreeItem( null, new TreeItem( "Header Appearances", SR.GetString( "AppearanceBrowser_HeaderAppearances_Name" ), SR.GetString( "AppearanceBrowser_HeaderAppearances_Description" ) ) );

			if ( null != band )
			{
				// Only a concrete band has a band header to edit.
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_BandHeaderAppearance_Name", band.Header, "Appearance", "Band Header" ) );
			}

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_DefaultHeaderAppearance_Name", ovr, "HeaderAppearance", "Default Band and Column Header" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FixedHeaderAppearance_Name", ovr, "FixedHeaderAppearance", "Fixed Column Header" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_HotTrackHeaderAppearance_Name", ovr, "HotTrackHeaderAppearance", "Hot Tracked Header" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_RowSelectorHeaderAppearance_Name", ovr, "RowSelectorHeaderAppearance", "Row Selector Header" ) );

			node = this.AddTreeItem( null, new TreeItem( "Row Appearances", SR.GetString( "AppearanceBrowser_RowAppearances_Name" ), SR.GetString( "AppearanceBrowser_RowAppearances_Description" ) ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ActiveRowAppearance_Name", ovr, "ActiveRowAppearance", "Active Row" ) );

			if ( isUltraGrid )
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_AddRowAppearance_Name", ovr, "AddRowAppearance", "Add Row" ) );
			
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_DataErrorRowAppearance_Name", ovr, "DataErrorRowAppearance", "Data Error Row" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_DataErrorRowSelectorAppearance_Name", ovr, "DataErrorRowSelectorAppearance", "Data Error Row Selector" ) );

			// EmptyRowSettings is in the layout.
			//
			if ( null == band && null != this.GridToUpdate )
			{
				TreeItem item = new TreeItem( "AppearanceBrowser_EmptyRowAppearance_Name", this.GridToUpdate.DisplayLayout.EmptyRowSettings, "RowAppearance", "Empty Row" );

				this.AddTreeItem( node, item );

				item = new TreeItem( "AppearanceBrowser_EmptyRowSelectorAppearance_Name", this.GridToUpdate.DisplayLayout.EmptyRowSettings, "RowSelectorAppearance", "Empty Row Selector" );
				this.AddTreeItem( node, item );
			}

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilteredInRowAppearance_Name", ovr, "FilteredInRowAppearance", "Filtered In Row" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilteredOutRowAppearance_Name", ovr, "FilteredOutRowAppearance", "Filtered Out Row" ) );
			
			if ( isUltraGrid )
			{
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FixedRowAppearance_Name", ovr, "FixedRowAppearance", "Fixed Row" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FixedRowSelectorAppearance_Name", ovr, "FixedRowSelectorAppearance", "Fixed Row Selector" ) );
			}
			
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_HotTrackRowAppearance_Name", ovr, "HotTrackRowAppearance", "Hot Tracked Row" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_HotTrackRowSelectorAppearance_Name", ovr, "HotTrackRowSelectorAppearance", "Hot Tracked Row's Selector" ) );

			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_RowAppearance_Name", ovr, "RowAppearance", "Row" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_RowAlternateAppearance_Name", ovr, "RowAlternateAppearance", "Row Alternate" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_RowPreviewAppearance_Name", ovr, "RowPreviewAppearance", "Row Preview" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_RowSelectorAppearance_Name", ovr, "RowSelectorAppearance", "Row Selector" ) );
			this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SelectedRowAppearance_Name", ovr, "SelectedRowAppearance", "Selected Row" ) );

			if ( isUltraGrid )
			{
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SpecialRowSeparatorAppearance_Name", ovr, "SpecialRowSeparatorAppearance", "Special Row Separator" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_TemplateAddRowAppearance_Name", ovr, "TemplateAddRowAppearance", "Template Add Row" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_TemplateAddRowPromptAppearance_Name", ovr, "TemplateAddRowPromptAppearance", "Template Add Row Prompt" ) );
			}

			// We can't apply scrollbar appearances to a single band, so they are
			// only shown for the layout.
			//
			if ( null == band )
			{
				// Scrollbar appearances come from the layout's ScrollBarLook and exist only at
				// layout level.
				node = this.AddTreeItem( null, new TreeItem( "Scrollbar Appearances", SR.GetString( "AppearanceBrowser_ScrollbarAppearances_Name" ), SR.GetString( "AppearanceBrowser_ScrollbarAppearances_Description" ) ) );

				ScrollBarLook slook = this.GridToUpdate.DisplayLayout.ScrollBarLook;

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ScrollbarAppearance_Name", slook, "Appearance", "Scrollbar" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ScrollbarButtonAppearance_Name", slook, "ButtonAppearance", "Scrollbar Button" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ScrollbarThumbAppearance_Name", slook, "ThumbAppearance", "Scrollbar Thumb" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_ScrollbarTrackAppearance_Name", slook, "TrackAppearance", "Scrollbar Track" ) );
			}

			// Show the splitter bar appearances.
			//
			if ( isUltraGrid && null == band )
			{
				// Splitter bar appearances live on DisplayLayout and exist only for UltraGrid at
				// layout level.
				node = this.AddTreeItem( null, new TreeItem( "Splitter Bar Appearances", SR.GetString( "AppearanceBrowser_SplitterbarAppearances_Name" ), SR.GetString( "AppearanceBrowser_SplitterbarAppearances_Description" ) ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SplitterbarHorizontalAppearance_Name", this.GridToUpdate.DisplayLayout, "SplitterBarHorizontalAppearance", "Horizontal Splitter" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SplitterbarVerticalAppearance_Name", this.GridToUpdate.DisplayLayout, "SplitterBarVerticalAppearance", "Vertical Splitter" ) );
			}

			// Note that filtering and summaries only applies to the grid so not to other snippets.
			// 
			if ( isUltraGrid )
			{
				// Filter and summary categories are added only for UltraGrid or derived types.
				node = this.AddTreeItem( null, new TreeItem( "Filter Appearances", SR.GetString( "AppearanceBrowser_FilterAppearances_Name" ), SR.GetString( "AppearanceBrowser_FilterAppearances_Description" ) ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterCellAppearance_Name", ovr, "FilterCellAppearance", "Filter Cell" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterCellAppearanceActive_Name", ovr, "FilterCellAppearanceActive", "Active Filter Cell" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterClearButtonAppearance_Name", ovr, "FilterClearButtonAppearance", "Filter Clear Button" ) );
				
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterOperatorAppearance_Name", ovr, "FilterOperatorAppearance", "Filter Operator Cell" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterRowAppearance_Name", ovr, "FilterRowAppearance", "Filter Row" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterRowAppearanceActive_Name", ovr, "FilterRowAppearanceActive", "Active Filter Row" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterRowPromptAppearance_Name", ovr, "FilterRowPromptAppearance", "Filter Row Prompt" ) );

				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_FilterRowSelectorAppearance_Name", ovr, "FilterRowSelectorAppearance", "Filter Row Selector" ) );

				node = this.AddTreeItem( null, new TreeItem( "Summary Appearances", SR.GetString( "AppearanceBrowser_SummaryAppearances_Name" ), SR.GetString( "AppearanceBrowser_SummaryAppearances_Description" ) ) );

				this.AddTreeItem(node, new TreeItem("AppearanceBrowser_SummaryFooterAppearance_Name", ovr, "SummaryFooterAppearance", "Summary Footer"));
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SummaryFooterCaptionAppearance_Name", ovr, "SummaryFooterCaptionAppearance", "Summary Footer Caption" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_SummaryValueAppearance_Name", ovr, "SummaryValueAppearance", "Summary Value" ) );
				this.AddTreeItem( node, new TreeItem( "AppearanceBrowser_GroupBySummaryValueAppearance_Name", ovr, "GroupBySummaryValueAppearance", "Summary Value in Group-by Row" ) );
			}
		}

		#endregion // AddOverrideAppearances

		#region AddTreeItem

		/// <summary>
		/// The node's key is TreeNodeKey and its text is item.ToString(). The TreeItem goes in Tag,
		/// where the selection and tooltip handlers read it back. A null parent adds a root node.
		/// </summary>
		private UltraTreeNode AddTreeItem( UltraTreeNode parentNode, TreeItem item )
		{
			UltraTreeNode newNode;

			if ( null != parentNode )
				newNode = parentNode.Nodes.Add( item.TreeNodeKey, item.ToString( ) );
			else
				newNode = ultraTree1.Nodes.Add( item.TreeNodeKey, item.ToString( ) );

			newNode.Tag = item;
			return newNode;
		}

		#endregion // AddTreeItem

		#region ApplySettingsFromRegistry

		/// <summary>
		/// A missing value falls back to the splitter's current position, so nothing moves when the
		/// key is new. Convert.ToInt32 turns the stored object into an int. Any failure leaves the
		/// splitters as they are.
		/// </summary>
		private void ApplySettingsFromRegistry( )
		{
			Microsoft.Win32.RegistryKey registryKey = null;
			try
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( 
					APPEARANCEBROWSER_REG_KEY );

				if ( null != registryKey )
				{
					int tmpVal = Convert.ToInt32( registryKey.GetValue( "SplitterVertPosition", splitterVert.SplitPosition ) );
					this.splitterVert.SplitPosition = tmpVal;

					tmpVal = Convert.ToInt32( registryKey.GetValue( "SplitterPreviewPosition", splitterPreview.SplitPosition ) );
					this.splitterPreview.SplitPosition = tmpVal;
				}
			}
			catch
			{
				// Ignore exception.
			}
			finally
			{
				if ( null != registryKey )
					registryKey.Close( );
			}
		}

		#endregion ApplySettingsFromRegistry

		#region GetBandIndexerLiteral
		
		/// <summary>
		/// Returns the band key, or the band's index as text when the key is null or empty. For
		/// example, an empty key on band 2 gives "2".
		/// </summary>
		private string GetBandIndexerLiteral( UltraGridBand band )
		{
			string key = band.Key;

			if ( null == key || key.Length < 1 )
				return band.Index.ToString( );

			return key;
		}

		#endregion GetBandIndexerLiteral

		#region GetColumnIndexerLiteral 

		/// <summary>
		/// Same rule for columns: a column with no key at index 5 yields "5".
		/// </summary>
		private string GetColumnIndexerLiteral( UltraGridColumn column )
		{
			string key = column.Key;

			if ( null == key || key.Length < 1 )
				return column.Index.ToString( );

			return key;
		}

		#endregion GetColumnIndexerLiteral 

		#region GetColumnTreeItemName

		/// <summary>
		/// Formats the localized resource named by resourceKey with the column text as its single
		/// argument.
		/// </summary>
		private string GetColumnTreeItemName( string columnName, string resourceKey )
		{
			string resourceStr = resourceKey;
			return SR.GetString( resourceStr, new object[]{columnName} );
		}

		#endregion GetColumnTreeItemName

		#region LoadComboBox

		/// <summary>
		/// Entry 0 always stands for the whole layout, with band index -1. Each band then follows
		/// with its position as BandIndex. For example, an UltraGrid with three bands yields four
		/// entries.
		/// </summary>
		private void LoadComboBox()
		{
			this.coAppearanceSet.Items.Clear();

			this.coAppearanceSet.Items.Add(new AppearanceSet(-1, SR.GetString("AppearanceBrowserControlItem")));

			for (int i = 0; i < this.GridToUpdate.DisplayLayout.Bands.Count; i++)
			{
				UltraGridBand band = this.GridToUpdate.DisplayLayout.Bands[i];
				
				string bandDesc;
				if(i != 0 || band.Key != null || band.Key != "Band 0")
					bandDesc = SR.GetString("AppearanceBrowserBandItemWithKey", new object[]{i.ToString(), band.Key});
				else
					bandDesc = SR.GetString("AppearanceBrowserBandItem", new object[]{i.ToString()});

				this.coAppearanceSet.Items.Add(new AppearanceSet(i, bandDesc));

				// For any type other than exactly UltraGrid, the loop stops after band 0, so
				// combos, dropdowns and derived grids list only the layout and band 0.
				if ( this.typeOfGridBeingDesigned != typeof( UltraGrid ) )
					break;
			}
		}

		#endregion LoadComboBox

		#region OnThemeChanged

		// Event handler for XPThemes.ThemeChanged.
		// 
		private void OnThemeChanged( object sender, EventArgs e )
		{
			// The Office 2003 colors depend on the active theme, so the label color is taken
			// again.
			this.lblAppearanceDescription.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
		}

		#endregion // OnThemeChanged

		#region SetTooltipTextForNode

		/// <summary>
		/// Builds a code-style property path for the hovered node, for example
		/// grid1.DisplayLayout.Bands["Orders"].Columns["Name"].Header.Appearance, and shows it as
		/// the tree's tooltip. Category nodes, which have no target, return early and leave the
		/// tooltip unchanged.
		/// </summary>
		private void SetTooltipTextForNode( UltraTreeNode node )
		{
			if ( null == node )
				return;

			TreeItem item = node.Tag as TreeItem;
			if ( null == item || null == item.Target )
				return;

			// coAppearanceSet.SelectedIndex could be -1. So just return if that's the case.
			//
			if ( null == this.coAppearanceSet.SelectedItem )
				return;

			AppearanceSet appears = this.coAppearanceSet.SelectedItem.DataValue
				as AppearanceSet;
			StringBuilder sb = new StringBuilder( );
			sb.Append( this.ControlPrefix );
			sb.Append( ".DisplayLayout" );

			// The layout entry (index -1) adds no Bands segment.
			if ( appears.BandIndex >= 0 ) 
			{
				sb.Append( ".Bands[" );

				UltraGridBand band = null;
				// An out-of-range index leaves band null, and the numeric index is written instead
				// of a key.
				if( appears.BandIndex < this.GridToUpdate.DisplayLayout.Bands.Count )
					band = this.GridToUpdate.DisplayLayout.Bands[ appears.BandIndex ];

				if ( null != band && null != band.Key && band.Key.Length > 0 )
				{
					sb.Append( "\"" );
					sb.Append( band.Key );
					sb.Append( "\"" );
				}
				else 
				{
					sb.Append( appears.BandIndex );
				}

				sb.Append( "]" );
			}

			// If the target is a column header, we need to take that into account.
			//
			ColumnHeader columnHeader = item.Target as ColumnHeader;
			// A header target is traced back to its column so both header and column items get a
			// Columns[...] segment.
			UltraGridColumn column;
			if ( null != columnHeader )
				column = columnHeader.Column;
			else
				column = item.Target as UltraGridColumn;
			if ( null != column )
			{
				sb.Append( ".Columns[" );

				if ( null != column.Key && column.Key.Length > 0 )
				{
					sb.Append( "\"" );
					sb.Append( column.Key );
					sb.Append( "\"" );
				}
				else
				{
					sb.Append( column.Index );
				}

				sb.Append( "]" );
			}

			// Targets not listed here, such as DisplayLayout, EmptyRowSettings or a column, add no
			// extra segment. For example, "Caption" becomes grid.DisplayLayout.CaptionAppearance.
			if ( null != columnHeader )
				sb.Append( ".Header" );
			else if ( item.Target is UltraGridOverride ) 
				sb.Append( ".Override" );
			else if ( item.Target is BandHeader ) 
				sb.Append( ".Header" );
			else if ( item.Target is AddNewBox ) 
				sb.Append( ".AddNewBox" );
			else if ( item.Target is GroupByBox ) 
				sb.Append( ".GroupByBox" );
			else if ( item.Target is ScrollBarLook ) 
				sb.Append( ".ScrollBarLook" );

			sb.Append( "." );
			sb.Append( item.PropertyName );

			this.SetTooltipTextForProperty( this.ultraTree1, sb.ToString( ) );
		}

		#endregion // SetTooltipTextForNode

		#region SetTooltipTextForProperty

		/// <summary>
		/// Wraps the path in the localized tooltip format and attaches it to the given control.
		/// </summary>
		private void SetTooltipTextForProperty( System.Windows.Forms.Control targetControl, string propertyName )
		{
			string tooltip;

			tooltip = SR.GetString( "AppearanceBrowser_PropertyNameTooltip", new object[] { propertyName } );

			toolTip1.SetToolTip( targetControl, tooltip );
		}

		#endregion // SetTooltipTextForProperty

		#region Events


		#region Sender Events


		#region DirtyStateChanged

		/// <summary>
		/// Raised after a property-grid edit and after a theme-setting change that actually alters
		/// UseOsThemes.
		/// </summary>
		public event EventHandler DirtyStateChanged;

		#endregion // DirtyStateChanged

		#endregion // Sender Events


		#region Control Events

		/// <summary>
		/// Every value change in the property grid counts as a dirty change, with no comparison to
		/// the old value.
		/// </summary>
		private void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			if (this.DirtyStateChanged != null)
				this.DirtyStateChanged( this, EventArgs.Empty );
		}

		/// <summary>
		/// Clears the header and tree first, so an empty combo selection leaves both empty. The
		/// layout entry adds Add New Box items (UltraGrid only) and the layout's own Appearance and
		/// Caption before the override items; a band entry uses only that band's override.
		/// </summary>
		private void coAppearanceSet_ValueChanged(object sender, EventArgs e)
		{
			this.lblAppearancePropGridHeader.Text = string.Empty;

			this.ultraTree1.Nodes.Clear();

			if ( null == this.coAppearanceSet.SelectedItem )
				return;

			UltraTreeNode root, node;

			AppearanceSet appears = this.coAppearanceSet.SelectedItem.DataValue
				as AppearanceSet;
			if ( null != appears )
			{
				if ( appears.BandIndex < 0 )
				{
					if ( this.IsUltraGridOrDerived )
					{
						root = this.AddTreeItem( null, new TreeItem( "Add New Box Appearances", SR.GetString( "AppearanceBrowser_AddNewBoxAppearances_Name" ), SR.GetString( "AppearanceBrowser_AddNewBoxAppearances_Description" ) ) );

						this.AddTreeItem( root, new TreeItem( "AppearanceBrowser_AddNewBoxAppearance_Name", this.GridToUpdate.DisplayLayout.AddNewBox, "Appearance", "Add New Box" ) );
						this.AddTreeItem( root, new TreeItem( "AppearanceBrowser_AddNewBoxButtonAppearance_Name", this.GridToUpdate.DisplayLayout.AddNewBox, "ButtonAppearance", "Add New Box Button" ) );
					}

					node = this.AddTreeItem( null, new TreeItem( "AppearanceBrowser_Appearance_Name", this.GridToUpdate.DisplayLayout, "Appearance", "Appearance (default)" ) );
					// These two root items are single appearances, not categories, so they are
					// switched back from the level-0 bold.
					node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;

					node = this.AddTreeItem( null, new TreeItem( "AppearanceBrowser_CaptionAppearance_Name", this.GridToUpdate.DisplayLayout, "CaptionAppearance", "Caption" ) );
					node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;

					this.AddOverrideAppearances( this.GridToUpdate.DisplayLayout.Override, null );
				}
				else
				{
					// The index is valid because LoadComboBox built the entries from the same
					// Bands collection.
					UltraGridBand band = this.GridToUpdate.DisplayLayout.Bands[appears.BandIndex];
					this.AddOverrideAppearances( band.Override, band );
				}

				// A root always exists, because AddOverrideAppearances adds "Cell Appearances"
				// unconditionally. Selecting it raises AfterSelect, which fills the labels and
				// property grid.
				ultraTree1.Nodes[ 0 ].Selected = true;
			}
		}

		private void AppearanceBrowserPageControl_Load( object sender, EventArgs e )
		{
			ApplySettingsFromRegistry( );
		}

		/// <summary>
		/// Indeterminate maps to Default, and Checked or Unchecked map to True or False. The grid
		/// is written and DirtyStateChanged raised only when the value differs.
		/// </summary>
		private void cbSupportThemes_CheckedChanged(object sender, System.EventArgs e)
		{
			DefaultableBoolean state = this.cbSupportThemes.CheckState == CheckState.Indeterminate
				? DefaultableBoolean.Default
				: ( this.cbSupportThemes.Checked ? DefaultableBoolean.True : DefaultableBoolean.False );

			if ( this.GridToUpdate.UseOsThemes != state )
			{
				this.GridToUpdate.UseOsThemes = state;

				if (this.DirtyStateChanged != null)
					this.DirtyStateChanged( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Only a single selection of an appearance item shows the property grid. Every other path
		/// ends at the bottom, where the grid is emptied and hidden.
		/// </summary>
		private void ultraTree1_AfterSelect( object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e )
		{
			this.lblAppearanceDescription.Text = string.Empty;
			this.lblSelectedTreeItemName.Text = string.Empty;

			if ( 1 == e.NewSelections.Count )
			{
				TreeItem treeItem = e.NewSelections[ 0 ].Tag as TreeItem;

				if ( null != treeItem )
				{
					this.lblSelectedTreeItemName.Text = treeItem.ToString( );

					AppearanceSet appears = this.coAppearanceSet.SelectedItem.DataValue
						as AppearanceSet;
						
					// For a band entry, the header names the band by key and index; column and
					// header items use the plain title instead.
					if ( appears.BandIndex >= 0 )
					{
						// When a column header or a column is selected, display a different title.
						//
						ColumnHeader columnHeader = treeItem.Target as ColumnHeader;
						UltraGridColumn column;
						if ( null != columnHeader )
							column = columnHeader.Column;
						else
							column = treeItem.Target as UltraGridColumn;

						if ( null != column )
						{
							this.lblAppearancePropGridHeader.Text = SR.GetString("AppearanceBrowserSelectedProperties",
								new object[] { treeItem.ToString() });

						}
						else 
						{
							UltraGridBand band = GridToUpdate.DisplayLayout.Bands[ appears.BandIndex ];

							if ( null != band.Key && band.Key.Length > 0 )
								this.lblAppearancePropGridHeader.Text = SR.GetString( "AppearanceBrowserSelectedPropertiesForBandWithKey", new object[] { treeItem.ToString( ), appears.BandIndex, band.Key } );

							else
								this.lblAppearancePropGridHeader.Text = SR.GetString( "AppearanceBrowserSelectedPropertiesForBand",
								new object[] { treeItem.ToString( ),  appears.BandIndex } );
								

						}
					}
					else
					{
						this.lblAppearancePropGridHeader.Text = SR.GetString( "AppearanceBrowserSelectedProperties", new object[] { treeItem.ToString( ) } );
					}

					// The description is either the text given to the item or the property's
					// DescriptionAttribute text.
					this.lblAppearanceDescription.Text = treeItem.Description;

					// Category nodes have a null target, so they fall through and hide the
					// property grid.
					if ( null != treeItem.Target )
					{
						// The property is looked up by name on the target's runtime type. The
						// object it returns is what the property grid edits.
						PropertyInfo propInfo = treeItem.Target.GetType( ).GetProperty( treeItem.PropertyName );
						object TargetedAppearance = propInfo.GetValue( treeItem.Target, null );

						this.propertyGrid.SelectedObject = TargetedAppearance;
						this.propertyGrid.Visible = true;

						return;
					}
				}
			}

			// Reached when nothing is selected, several nodes are selected, or the node is a
			// category.
			this.lblAppearancePropGridHeader.Text = string.Empty;

			this.propertyGrid.SelectedObject = null;
			this.propertyGrid.Visible = false;
		}

		private void ultraTree1_MouseEnterElement( object sender, Infragistics.Win.UIElementEventArgs e )
		{
			// Only tree-node elements update the tooltip; other elements of the tree are ignored.
			TreeNodeUIElement element = e.Element as TreeNodeUIElement;
			if ( null != element )
				this.SetTooltipTextForNode( element.Node );
		}

		/// <summary>
		/// Clears the tooltip when leaving a node, so it does not stay on the text of a node no
		/// longer hovered.
		/// </summary>
		private void ultraTree1_MouseLeaveElement( object sender, Infragistics.Win.UIElementEventArgs e )
		{
			TreeNodeUIElement element = e.Element as TreeNodeUIElement;

			if ( null != element )
				this.toolTip1.SetToolTip( this.ultraTree1, string.Empty );
		}

		#endregion // Control Events


		#endregion // Events

		#region Private Classes

		#region AppearanceSet

		/// <summary>
		/// Combo entry that pairs a band position with its display text. BandIndex -1 means the
		/// whole layout, and ToString supplies the combo text.
		/// </summary>
		private class AppearanceSet
		{
			#region Private Members

			private int bandIndex;
			private string description;

			#endregion Private Members

			#region Constructor

			internal AppearanceSet( int bandIndex, string description )
			{
				this.bandIndex = bandIndex;
				this.description = description;
			}

			#endregion Constructor

			#region BandIndex

			internal int BandIndex
			{
				get
				{
					return bandIndex;
				}
			}

			#endregion BandIndex

			#region ToString

			public override string ToString()
			{
				return this.description;
			}

			#endregion ToString
		}

		#endregion AppearanceSet

		#region TreeItem

		/// <summary>
		/// Tag for each tree node. Category items have no target or property name. Appearance items
		/// name a target object and the property on it that returns an Appearance.
		/// </summary>
		private class TreeItem
		{
			#region Private Members

			private object target;
			private string propertyName;
			private string treeNodeKey;
			private string treeNodeName;
			private string description;

			#endregion Private Members

			#region Constructor

			/// <summary>
			/// The chained call leaves target and propertyName null, then stores the explicit
			/// description, which makes this a category item.
			/// </summary>
			internal TreeItem( string treeNodeKey, string treeNodeName, string description ) : this( null, null, treeNodeKey, treeNodeName: treeNodeName )
			{
				this.description = description;
			}


			/// <summary>
			/// The display name comes from the resource named by resourceName. When that lookup
			/// yields null or empty, the key text is used; for example, "Active Card Caption" names
			/// the node.
			/// </summary>
			internal TreeItem( string resourceName, object target, string propertyName, string treeNodeKey )
			{
				this.target = target;
				this.propertyName = propertyName;
				this.treeNodeKey = treeNodeKey;
	
				this.treeNodeName = SR.GetString( resourceName );
	
				if ( null == this.treeNodeName || this.treeNodeName.Length < 1 )
					this.treeNodeName = this.treeNodeKey;
			}

			/// <summary>
			/// Used for column items, where the caller formats the display name itself and the key
			/// is the descriptive text. Description stays null, so it is taken from the property
			/// descriptor.
			/// </summary>
			internal TreeItem( object target, string propertyName, string treeNodeKey, string treeNodeName )
			{
				this.target = target;
				this.propertyName = propertyName;
				this.treeNodeName = treeNodeName;
				this.treeNodeKey = treeNodeKey;					
			}


			#endregion Constructor

			#region Target, PropertyName, TreeNodeKey


			internal object Target
			{
				get
				{
					return this.target;
				}
			}

			internal string PropertyName
			{
				get
				{
					return this.propertyName;
				}
			}

			internal string TreeNodeKey
			{
				get
				{
					return this.treeNodeKey;
				}
			}

			#endregion Target, PropertyName, TreeNodeKey


			#region Description

			/// <summary>
			/// An explicit description wins. Otherwise the property's descriptor supplies it, and
			/// an empty string is returned when no target or name is set or the lookup fails. A
			/// name with no matching descriptor gives a null entry, and the resulting exception is
			/// caught.
			/// </summary>
			internal string Description
			{
				get
				{
					if ( null != this.description && this.description.Length > 0 )
						return this.description;

					if ( null == this.target || null == this.propertyName || this.propertyName.Length < 1 )
						return string.Empty;

					PropertyDescriptorCollection col;
					col = TypeDescriptor.GetProperties( this.target );

					try
					{
						PropertyDescriptor desc;
						desc = col[ this.propertyName ];

						return desc.Description;
					}
					catch
					{
						return string.Empty;
					}
				}
			}

			#endregion Description

			#region ToString

			/// <summary>
			/// Supplies the node text in AddTreeItem and the selected-item label text.
			/// </summary>
			public override string ToString()
			{
				return this.treeNodeName;
			}

			#endregion ToString
		}

		#endregion TreeItem

		#endregion Private Classes

	}
}
