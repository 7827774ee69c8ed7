/*
 * Shows the preview grid's bands and columns in a tree beside a property grid, and reports each
 * property edit as a dirty-state change. Initialize must run first, because it builds the preview
 * grid, hands it to the property grid, fills the tree and then restores the splitter position.
 * Picking a tree node puts that node's band or column into the property grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The quick start's bands and columns step: a tree of the preview grid's bands and their
	/// columns, and a property grid over the band or column picked.
	/// </summary>
	internal class BandsAndColumnsPageControl : UserControl
	{
		/// <summary>
		/// Appended to the designer's key with a backslash, so this page keeps its splitter
		/// position under its own subkey.
		/// </summary>
		private const string REG_KEY = "BandsAndColumnsPage";

		private SplitContainer splitContainer;
		private TreeView treeBandsAndColumns;
		private UltraPropPagePropertyGrid propertyGrid;
		private UltraGridBase previewGrid;

		public event EventHandler DirtyStateChanged;

		public BandsAndColumnsPageControl()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.splitContainer = new SplitContainer();
			this.treeBandsAndColumns = new TreeView();
			this.propertyGrid = new UltraPropPagePropertyGrid();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer
			//
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add( this.treeBandsAndColumns );
			this.splitContainer.Panel2.Controls.Add( this.propertyGrid );
			this.splitContainer.SplitterDistance = 240;
			//
			// treeBandsAndColumns
			//
			this.treeBandsAndColumns.Dock = DockStyle.Fill;
			this.treeBandsAndColumns.HideSelection = false;
			this.treeBandsAndColumns.Name = "treeBandsAndColumns";
			this.treeBandsAndColumns.AfterSelect += new TreeViewEventHandler( this.treeBandsAndColumns_AfterSelect );
			//
			// propertyGrid
			//
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler( this.propertyGrid_PropertyValueChanged );
			//
			// BandsAndColumnsPageControl
			//
			this.Controls.Add( this.splitContainer );
			this.Name = "BandsAndColumnsPageControl";
			this.Size = new Size( 860, 292 );
			this.splitContainer.Panel1.ResumeLayout( false );
			this.splitContainer.Panel2.ResumeLayout( false );
			this.splitContainer.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		/// <summary>The grid whose bands and columns the page edits.</summary>
		internal UltraGridBase PreviewGrid
		{
			get { return this.previewGrid; }
		}

		/// <summary>
		/// Makes a preview grid of the grid's type with the grid's structure and layout and shows
		/// its bands and columns.
		/// </summary>
		internal void Initialize( UltraGridBase grid, Type gridType, bool createDummyDataIfNoStructure, Form designerDialog )
		{
			// A null gridType falls back to UltraGrid, and an instance that is not an
			// UltraGridBase is replaced by a new UltraGrid, so previewGrid is never null after
			// Initialize.
			UltraGridBase preview = Activator.CreateInstance( gridType ?? typeof( UltraGrid ) ) as UltraGridBase ?? new UltraGrid();
			Utility.SetupPreviewGridFromGrid( preview, grid, createDummyDataIfNoStructure );
			this.previewGrid = preview;
			this.InitializePropertyPrid( preview );
			// The property grid is set up first so that the first band, which FillTree selects,
			// reaches a property grid that already knows the preview grid.
			this.FillTree();
			this.LoadSettingsFromRegistry();
		}

		/// <summary>Lets the property grid edit the grid's objects.</summary>
		internal void InitializePropertyPrid( UltraGridBase grid )
		{
			this.propertyGrid.Initialize( grid );
		}

		/// <summary>Selects the first band again.</summary>
		internal void ResetSelection()
		{
			// The first node is the first band that FillTree adds. When the tree is empty, nothing
			// is selected.
			this.treeBandsAndColumns.SelectedNode = this.treeBandsAndColumns.Nodes.Count > 0 ? this.treeBandsAndColumns.Nodes[0] : null;
		}

		private void FillTree()
		{
			this.treeBandsAndColumns.BeginUpdate();
			this.treeBandsAndColumns.Nodes.Clear();
			if ( this.previewGrid != null )
			{
				foreach ( UltraGridBand band in this.previewGrid.DisplayLayout.Bands )
				{
					// Each band becomes a root node with its columns as children. Tag holds the
					// band or column object itself, and AfterSelect hands that object to the
					// property grid.
					TreeNode bandNode = this.treeBandsAndColumns.Nodes.Add( Utility.FormatBandDisplayName( band ) );
					bandNode.Tag = band;
					foreach ( UltraGridColumn column in band.Columns )
						bandNode.Nodes.Add( new TreeNode( Utility.FormatColumnDisplayName( column ) ) { Tag = column } );
					bandNode.Expand();
				}
			}
			this.treeBandsAndColumns.EndUpdate();
			this.ResetSelection();
		}

		private void treeBandsAndColumns_AfterSelect( object sender, TreeViewEventArgs e )
		{
			// A null node clears the property grid.
			this.propertyGrid.SelectedObject = e.Node == null ? null : e.Node.Tag;
		}

		private void propertyGrid_PropertyValueChanged( object sender, PropertyValueChangedEventArgs e )
		{
			// Fires on every property change, without comparing old and new values.
			if ( this.DirtyStateChanged != null )
				this.DirtyStateChanged( this, EventArgs.Empty );
		}

		private string RegistryKeyName
		{
			get { return UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + REG_KEY; }
		}

		private void LoadSettingsFromRegistry()
		{
			// CreateSubKey opens the key, or creates it if it is missing, under HKEY_CURRENT_USER.
			using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( this.RegistryKeyName ) )
			{
				if ( key == null )
					return;
				// The current distance is the fallback when nothing is stored. A stored value is
				// applied only inside the splitter's width: with a width of 860, 300 is applied,
				// while 0 or 900 leaves the distance unchanged.
				int distance = Convert.ToInt32( key.GetValue( "SplitterPosition", this.splitContainer.SplitterDistance ) );
				if ( distance > 0 && distance < this.splitContainer.Width )
					this.splitContainer.SplitterDistance = distance;
			}
		}

		/// <summary>Keeps the splitter position in the registry.</summary>
		internal void SaveSettingsToRegistry()
		{
			using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( this.RegistryKeyName ) )
			{
				if ( key != null )
					key.SetValue( "SplitterPosition", this.splitContainer.SplitterDistance );
			}
		}
	}
}
