/*
 * Lays out a designer for an UltraDataSource: a tree of bands beside three tab pages, for schema,
 * data entry and binary save/load. InitializeFrom binds the data source, optionally rebuilding its
 * schema from a grid, then FillTree rebuilds the tree and FillColumns rebinds the data-entry grid
 * and refreshes the column list and property grid. Every schema edit, counted row change and load
 * sets IsDirty, which raises DirtyStateChanged only on a real change. The shown page and tree
 * width are read from the current user's registry on construction and written back by
 * SaveSettingsToRegistry.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Win.UltraWinGrid;
#endregion Using directives

namespace Infragistics.Win.UltraWinDataSource.Design
{
	#region UltraDataSourceDesignerControl class

	/// <summary>
	/// Edits an UltraDataSource: its bands and their columns on the Schema page (the tree of bands
	/// picks the band), its rows in the data-entry grid on the Data page, and a copy of it in a file on
	/// the Save/Load page. Every edit marks the control dirty.
	/// </summary>
	public class UltraDataSourceDesignerControl : UserControl
	{
		#region DirtyStateChanged

		public delegate void DirtyStateChangedEventHandler(object sender, DirtyStateChangedEventArgs e);

		public class DirtyStateChangedEventArgs : EventArgs
		{
			public DirtyStateChangedEventArgs(bool dirtyState) { this.DirtyState = dirtyState; }
			public bool DirtyState { get; private set; }
		}

		/// <summary>
		/// Raised when IsDirty changes.
		/// </summary>
		public event DirtyStateChangedEventHandler DirtyStateChanged;

		#endregion // DirtyStateChanged

		#region Private Members

		/// <summary>
		/// A subkey of the designer form's key, read in the constructor and written by
		/// SaveSettingsToRegistry.
		/// </summary>
		internal const string REG_KEY = UltraDataSourceDesignerForm.REG_KEY + @"\Control";

		/// <summary>
		/// Null until InitializeFrom runs; the Rows.ListChanged handler is attached only to the
		/// current source.
		/// </summary>
		private UltraDataSource ultraDataSource;
		private bool isDirty;

		private SplitContainer splitContainer;
		private TreeView treeBands;
		private TabControl tabControl;
		private ListBox listColumns;
		private TextBox txtKey;
		private ComboBox comboDataType;
		private PropertyGrid propertyGrid;
		/// <summary>
		/// Internal rather than private, so other code in the same assembly can reach the
		/// data-entry grid.
		/// </summary>
		internal UltraGrid ultraGridDataEntry;
		#endregion // Private Members

		#region Constructors

		public UltraDataSourceDesignerControl()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent because it sets Mode and the splitter distance on
			// controls that must already exist.
			this.ApplySettingsFromRegistry();
		}

		public UltraDataSourceDesignerControl(UltraDataSource ultraDataSource) : this()
		{
			this.InitializeFrom(ultraDataSource, null);
		}

		public UltraDataSourceDesignerControl(UltraDataSource ultraDataSource, UltraGridBase grid) : this()
		{
			this.InitializeFrom(ultraDataSource, grid);
		}

		#endregion // Constructors

		#region Properties

		public bool IsDirty
		{
			get { return this.isDirty; }
			set
			{
				// Returning early on no change means DirtyStateChanged fires only on a real
				// transition; two edits in a row raise it once.
				if (this.isDirty == value)
					return;
				this.isDirty = value;
				if (this.DirtyStateChanged != null)
					this.DirtyStateChanged(this, new DirtyStateChangedEventArgs(value));
			}
		}

		/// <summary>
		/// The page shown: Schema, DataEntry or SaveLoad.
		/// </summary>
		public UltraDataSourceDesignerControlMode Mode
		{
			// The page index is cast straight to the enum, so the order of the tab pages added in
			// InitializeComponent defines each mode's value.
			get { return (UltraDataSourceDesignerControlMode)this.tabControl.SelectedIndex; }
			set { this.tabControl.SelectedIndex = (int)value; }
		}

		/// <summary>
		/// Whether the navigation between the pages (their tabs) is shown; without it only the page
		/// of the Mode is.
		/// </summary>
		public bool ShowNavigationTree
		{
			get { return this.tabControl.SizeMode != TabSizeMode.Fixed; }
			set
			{
				// Hidden navigation turns the tabs into flat buttons fixed at 0 by 1 pixels, so
				// the strip all but vanishes while SelectedIndex still picks the page; the getter
				// reads this back from SizeMode.
				this.tabControl.Appearance = value ? TabAppearance.Normal : TabAppearance.FlatButtons;
				this.tabControl.ItemSize = value ? Size.Empty : new Size(0, 1);
				this.tabControl.SizeMode = value ? TabSizeMode.Normal : TabSizeMode.Fixed;
			}
		}

		#endregion // Properties

		#region InitializeFrom

		/// <summary>
		/// Shows the data source. With a grid, the data source first takes the grid's root band, its
		/// columns and its child bands as its schema.
		/// </summary>
		public void InitializeFrom(UltraDataSource ultraDataSource, UltraGridBase grid)
		{
			// Detaches from the previous source first, so a second call leaves the old source's
			// row changes unable to mark this control dirty.
			if (this.ultraDataSource != null)
				this.ultraDataSource.Rows.ListChanged -= new ListChangedEventHandler(this.OnRowsChanged);
			this.ultraDataSource = ultraDataSource;

			// A grid with no bands leaves the data source's schema as it is.
			if (grid != null && grid.DisplayLayout.Bands.Count > 0)
			{
				UltraGridBand gridBand = grid.DisplayLayout.Bands[0];
				ultraDataSource.Reset();
				// An empty or null caption leaves the root band's key unchanged.
				if (!string.IsNullOrEmpty(gridBand.Header.Caption))
					ultraDataSource.Band.Key = gridBand.Header.Caption;
				CopyBand(grid, gridBand, ultraDataSource.Band);
			}

			this.ultraDataSource.Rows.ListChanged += new ListChangedEventHandler(this.OnRowsChanged);
			this.FillTree();
			// Set last, so the control starts clean after the copy, the handler attachment and the
			// rebinding.
			this.IsDirty = false;
		}

		// The grid band's columns and, below it, its child bands.
		private static void CopyBand(UltraGridBase grid, UltraGridBand gridBand, UltraDataBand band)
		{
			foreach (UltraGridColumn column in gridBand.Columns)
			{
				// Chaptered columns are skipped; the loop below copies child bands as child bands
				// instead.
				if (!column.IsChaptered)
					band.Columns.Add(column.Key, column.DataType);
			}
			foreach (UltraGridBand child in grid.DisplayLayout.Bands)
			{
				// Every layout band is scanned for children of this band, and each child is copied
				// recursively into the new band that ChildBands.Add returns, so the whole
				// hierarchy is copied depth first.
				if (child.ParentBand == gridBand)
					CopyBand(grid, child, band.ChildBands.Add(child.Key));
			}
		}

		#endregion // InitializeFrom

		#region Schema

		private UltraDataBand SelectedBand
		{
			// With no node selected the root band is used; each node's Tag holds its band, set by
			// AddBandNode.
			get { return this.treeBands.SelectedNode == null ? this.ultraDataSource.Band : (UltraDataBand)this.treeBands.SelectedNode.Tag; }
		}

		private void FillTree()
		{
			this.treeBands.Nodes.Clear();
			TreeNode root = this.AddBandNode(this.treeBands.Nodes, this.ultraDataSource.Band);
			this.treeBands.ExpandAll();
			this.treeBands.SelectedNode = root;
			// Called directly as well as through AfterSelect, so the column list is filled even
			// when setting SelectedNode raised no event.
			this.FillColumns();
		}

		private TreeNode AddBandNode(TreeNodeCollection nodes, UltraDataBand band)
		{
			// The node text is the band key; propertyGrid_PropertyValueChanged updates it after a
			// rename.
			TreeNode node = nodes.Add(band.Key);
			node.Tag = band;
			foreach (UltraDataBand child in band.ChildBands)
				this.AddBandNode(node.Nodes, child);
			return node;
		}

		/// <summary>
		/// Lists the selected band's columns; the data-entry grid takes the columns as they are now.
		/// </summary>
		private void FillColumns()
		{
			this.ultraGridDataEntry.DataSource = this.ultraDataSource;
			this.listColumns.Items.Clear();
			foreach (UltraDataColumn column in this.SelectedBand.Columns)
				this.listColumns.Items.Add(column);
			// The band is wrapped in UltraDataBandSurrogate for the property grid; selecting a
			// column in the list shows the column itself instead.
			this.propertyGrid.SelectedObject = new UltraDataBandSurrogate(this.SelectedBand);
		}

		private void btnAddColumn_Click(object sender, EventArgs e)
		{
			// Blank keys and keys already used in the selected band are ignored; "  Price " is
			// trimmed to "Price" and rejected when Columns["Price"] finds a column.
			if (this.txtKey.Text.Trim().Length == 0 || this.SelectedBand.Columns[this.txtKey.Text.Trim()] != null)
				return;
			UltraDataColumn column = this.SelectedBand.Columns.Add(this.txtKey.Text.Trim(), (Type)this.comboDataType.SelectedItem);
			this.txtKey.Text = "";
			this.FillColumns();
			// Reselected after FillColumns, because refilling the list clears its selection.
			this.listColumns.SelectedItem = column;
			this.IsDirty = true;
		}

		private void btnRemoveColumn_Click(object sender, EventArgs e)
		{
			UltraDataColumn column = this.listColumns.SelectedItem as UltraDataColumn;
			if (column == null)
				return;
			this.SelectedBand.Columns.Remove(column);
			this.FillColumns();
			this.IsDirty = true;
		}

		private void btnAddBand_Click(object sender, EventArgs e)
		{
			if (this.txtKey.Text.Trim().Length == 0)
				return;
			UltraDataBand band = this.SelectedBand.ChildBands.Add(this.txtKey.Text.Trim());
			this.txtKey.Text = "";
			this.FillTree();
			// FillTree rebuilt the nodes and selected the root, so the tree is searched for the
			// node whose Tag is the new band.
			this.SelectBand(this.treeBands.Nodes, band);
			this.IsDirty = true;
		}

		private void btnRemoveBand_Click(object sender, EventArgs e)
		{
			UltraDataBand band = this.SelectedBand;
			// The root band has no parent and cannot be removed.
			if (band.ParentBand == null)
				return;
			band.ParentBand.ChildBands.Remove(band);
			// The removed band's node is gone, so the tree is rebuilt with the root selected.
			this.FillTree();
			this.IsDirty = true;
		}

		private void SelectBand(TreeNodeCollection nodes, UltraDataBand band)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == band)
					this.treeBands.SelectedNode = node;
				this.SelectBand(node.Nodes, band);
			}
		}

		private void listColumns_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A cleared selection leaves whatever the property grid was showing.
			if (this.listColumns.SelectedItem != null)
				this.propertyGrid.SelectedObject = this.listColumns.SelectedItem;
		}

		private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// Covers a band key renamed through the surrogate; a column change only needs the list
			// redrawn.
			if (this.treeBands.SelectedNode != null)
				this.treeBands.SelectedNode.Text = this.SelectedBand.Key;
			this.listColumns.Refresh();
			this.IsDirty = true;
		}

		#endregion // Schema

		#region Data and files

		private void OnRowsChanged(object sender, ListChangedEventArgs e)
		{
			// Only added, deleted and changed rows count; a reset or a moved item leaves IsDirty
			// as it is.
			if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemChanged)
				this.IsDirty = true;
		}

		private void btnAddRow_Click(object sender, EventArgs e)
		{
			// Nothing is added while the root band has no columns.
			if (this.ultraDataSource.Band.Columns.Count == 0)
				return;
			try
			{
				// Commits the grid's pending edit first; if that throws, a message is shown and no
				// row is added.
				this.ultraGridDataEntry.UpdateData();
			}
			catch (InvalidOperationException)
			{
				MessageBox.Show(this, Resources.GetString("UltraDataSourceDesigner_FailedToUpdateDataMessage"), Resources.GetString("UltraDataSourceDesigner_FailedToUpdateDataTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.ultraDataSource.Rows.Add(new object[0]);
		}

		private void btnDeleteRow_Click(object sender, EventArgs e)
		{
			UltraGridRow row = this.ultraGridDataEntry.ActiveRow;
			// Nothing happens when no row is active.
			if (row != null)
				this.ultraDataSource.Rows.RemoveAt(row.Index);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				// File.Create overwrites an existing file; saving leaves IsDirty unchanged.
				using (Stream stream = File.Create(dialog.FileName))
					this.ultraDataSource.SaveAsBinary(stream);
			}
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				using (Stream stream = File.OpenRead(dialog.FileName))
					this.ultraDataSource.LoadFromBinary(stream);
			}
			// A loaded file may bring a different schema, so the tree and columns are rebuilt and
			// the control is marked dirty.
			this.FillTree();
			this.IsDirty = true;
		}

		#endregion // Data and files

		#region Settings

		private void ApplySettingsFromRegistry()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_KEY))
			{
				if (key == null)
					return;
				// Missing values fall back to the first page and to the current splitter distance,
				// 150 from InitializeComponent.
				this.Mode = (UltraDataSourceDesignerControlMode)Convert.ToInt32(key.GetValue("Mode", 0));
				this.splitContainer.SplitterDistance = Convert.ToInt32(key.GetValue("TreeWidth", this.splitContainer.SplitterDistance));
			}
		}

		/// <summary>
		/// Keeps the page shown and the width of the tree for the next opening.
		/// </summary>
		public void SaveSettingsToRegistry()
		{
			// CreateSubKey opens the key, or creates it when it is missing.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_KEY))
			{
				key.SetValue("Mode", (int)this.Mode);
				key.SetValue("TreeWidth", this.splitContainer.SplitterDistance);
			}
		}

		#endregion // Settings

		#region InitializeComponent

		/// <summary>
		/// Builds the controls in code: the split container holds the band tree on the left, kept
		/// at a fixed width when the control resizes, and the tab pages on the right.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer = new SplitContainer();
			this.treeBands = new TreeView();
			this.tabControl = new TabControl();
			this.listColumns = new ListBox();
			this.txtKey = new TextBox();
			this.comboDataType = new ComboBox();
			this.propertyGrid = new PropertyGrid();
			this.ultraGridDataEntry = new UltraGrid();
			TabPage tabSchema = new TabPage("Schema");
			TabPage tabData = new TabPage("Data");
			TabPage tabSaveLoad = new TabPage("Save/Load");
			FlowLayoutPanel schemaButtons = new FlowLayoutPanel();
			FlowLayoutPanel dataButtons = new FlowLayoutPanel();
			FlowLayoutPanel fileButtons = new FlowLayoutPanel();

			this.treeBands.Dock = DockStyle.Fill;
			this.treeBands.HideSelection = false;
			this.treeBands.Name = "treeBands";
			this.treeBands.AfterSelect += delegate { this.FillColumns(); };
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.FixedPanel = FixedPanel.Panel1;
			this.splitContainer.Size = new Size(600, 340);
			this.splitContainer.Panel1.Controls.Add(this.treeBands);
			this.splitContainer.Panel2.Controls.Add(this.tabControl);
			this.splitContainer.SplitterDistance = 150;

			this.txtKey.Name = "txtKey";
			this.txtKey.Width = 120;
			this.comboDataType.Name = "comboDataType";
			this.comboDataType.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (Type type in new DataTypeConverter().GetStandardValues())
				this.comboDataType.Items.Add(type);
			this.comboDataType.SelectedIndex = 0;
			schemaButtons.Dock = DockStyle.Top;
			schemaButtons.AutoSize = true;
			schemaButtons.Controls.Add(this.txtKey);
			schemaButtons.Controls.Add(this.comboDataType);
			schemaButtons.Controls.Add(NewButton("btnAddColumn", "Add Column", new EventHandler(this.btnAddColumn_Click)));
			schemaButtons.Controls.Add(NewButton("btnRemoveColumn", "Remove Column", new EventHandler(this.btnRemoveColumn_Click)));
			schemaButtons.Controls.Add(NewButton("btnAddBand", "Add Child Band", new EventHandler(this.btnAddBand_Click)));
			schemaButtons.Controls.Add(NewButton("btnRemoveBand", "Remove Band", new EventHandler(this.btnRemoveBand_Click)));
			this.listColumns.Dock = DockStyle.Left;
			this.listColumns.Name = "listColumns";
			this.listColumns.Width = 150;
			this.listColumns.SelectedIndexChanged += new EventHandler(this.listColumns_SelectedIndexChanged);
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.ToolbarVisible = false;
			this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			tabSchema.Controls.Add(this.propertyGrid);
			tabSchema.Controls.Add(this.listColumns);
			tabSchema.Controls.Add(schemaButtons);

			this.ultraGridDataEntry.Dock = DockStyle.Fill;
			this.ultraGridDataEntry.Name = "ultraGridDataEntry";
			this.ultraGridDataEntry.CreationFilter = new DataEntryGridCreationFilter();
			dataButtons.Dock = DockStyle.Top;
			dataButtons.AutoSize = true;
			dataButtons.Controls.Add(NewButton("btnAddRow", "Add Row", new EventHandler(this.btnAddRow_Click)));
			dataButtons.Controls.Add(NewButton("btnDeleteRow", "Delete Row", new EventHandler(this.btnDeleteRow_Click)));
			tabData.Controls.Add(this.ultraGridDataEntry);
			tabData.Controls.Add(dataButtons);

			fileButtons.Dock = DockStyle.Fill;
			fileButtons.Controls.Add(NewButton("btnSave", "Save...", new EventHandler(this.btnSave_Click)));
			fileButtons.Controls.Add(NewButton("btnLoad", "Load...", new EventHandler(this.btnLoad_Click)));
			tabSaveLoad.Controls.Add(fileButtons);

			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.tabControl.TabPages.AddRange(new TabPage[] { tabSchema, tabData, tabSaveLoad });

			this.Controls.Add(this.splitContainer);
			this.Name = "UltraDataSourceDesignerControl";
			this.Size = new Size(600, 340);
		}

		/// <summary>
		/// Auto-sized, so each button fits its text inside the flow panels.
		/// </summary>
		private static Button NewButton(string name, string text, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.AutoSize = true;
			button.Click += click;
			return button;
		}

		#endregion // InitializeComponent
	}

	#endregion // UltraDataSourceDesignerControl class
}
