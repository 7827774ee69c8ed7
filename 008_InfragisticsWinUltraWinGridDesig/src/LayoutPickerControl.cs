/*
 * A Windows Forms designer control for choosing a grid layout from one of three sources: the
 * grid's current display layout, an entry in the grid's Layouts collection, or a layout file on
 * disk. Initialize supplies the grid, fills the combo and switches the control into source mode or
 * destination mode. Three option sets, each with a single item, act together as one radio group,
 * because each ValueChanged handler unchecks the other two. Every change raises DirtyStateChanged,
 * and a change of source also raises SelectedLayoutSourceChanged, so the host can re-check
 * IsDataEntryComplete and then read SelectedLayout, SelectedFilename or
 * SelectedLayoutCollectionEntryName.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

#endregion Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	#region LayoutPickerControl

	/// <summary>
	/// <b>UltraGridLayout Picker control</b>
	/// </summary>
	[ToolboxItem( false )]
	internal class LayoutPickerControl : System.Windows.Forms.UserControl
	{
		#region Private Variables

		/// <summary>
		/// The grid whose DisplayLayout and Layouts collection are offered. It is set only by
		/// Initialize, so it stays null until that call.
		/// </summary>
		private UltraGridBase grid;
		/// <summary>
		/// True when the control picks a layout to copy from, where a file must load as a layout
		/// and the reset checkbox is hidden. False when it picks a destination, where a file only
		/// needs a path and the combo accepts a typed name.
		/// </summary>
		private bool isSourceLayoutPicker = true;
		private System.ComponentModel.Container components;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private UltraTextEditor txtLayoutFile;
		private UltraComboEditor coLayoutsCollection;
		private UltraCheckEditor chkResetDestinationLayout;
		private System.Windows.Forms.Label lblSeparator;
		/// <summary>
		/// Each option set holds one item, so CheckedIndex is 0 when that source is chosen and -1
		/// otherwise.
		/// </summary>
		private UltraOptionSet opSourceIsDisplayLayout;
		private UltraOptionSet opSourceIsLayoutsCollection;
		private UltraOptionSet opSourceIsLayoutFile;

		#endregion Private Variables

		#region Constructor

		/// <summary>
		/// Creates a new LayoutPickerControl object
		/// </summary>
		public LayoutPickerControl()
		{
			// The combo and the file text box start out disabled and are enabled only while their
			// own option is checked.
			InitializeComponent();
		}

		#endregion Constructor

		#region Events

		/// <summary>
		/// Event which notifies the caller that the dirty state has changed
		/// </summary>
		public event System.EventHandler DirtyStateChanged;

		/// <summary>
		/// Event which notifies the caller that the selected layout source has changed
		/// </summary>
		public event System.EventHandler SelectedLayoutSourceChanged;

		#endregion Events

		#region Public Interface

		#region Properties

		/// <summary>
		/// Whether the current choice is enough to proceed. For example, with LayoutsCollection
		/// chosen, a combo with no items but the text "Backup" typed counts as complete, while no
		/// items and no text does not.
		/// </summary>
		internal bool IsDataEntryComplete
		{
			get
			{
				switch ( this.SelectedLayoutSourceOption )
				{
					case LayoutSource.DisplayLayout:
						return true;

					case LayoutSource.LayoutsCollection:
						return ( ( this.coLayoutsCollection.Items.Count > 0 &&
								   this.coLayoutsCollection.SelectedIndex > -1 ) ||
								   null != this.coLayoutsCollection.Text &&
								   this.coLayoutsCollection.Text.Length > 0 ) ?
									 true :
									 false;

					// In source mode the file is actually loaded to check it. In destination mode
					// any non-empty path is accepted, since the file need not exist yet.
					case LayoutSource.LayoutFile:
						if ( this.isSourceLayoutPicker )
							return this.IsValidLayoutFile( this.txtLayoutFile.Text );
						else
							return ( this.txtLayoutFile.TextLength > 0 ) ? true : false;

					// Reached for LayoutSource.None, when no option is checked.
					default:
						return false;
				}
			}
		}

		internal bool ResetDestinationLayout
		{
			get { return this.chkResetDestinationLayout.Checked; }
		}

		/// <summary>
		/// Returns empty unless the file option is checked, so a path left in the text box from an
		/// earlier choice is not reported.
		/// </summary>
		internal string SelectedFilename
		{
			get
			{
				if ( LayoutSource.LayoutFile == this.SelectedLayoutSourceOption )
					return this.txtLayoutFile.Text;

				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the combo text whatever option is checked. In destination mode this may be a
		/// typed name that matches no item.
		/// </summary>
		internal string SelectedLayoutCollectionEntryName
		{
			get { return this.coLayoutsCollection.Text; }
		}

		internal LayoutSource SelectedLayoutSourceOption
		{
			get
			{
				// The sets are checked in a fixed order. Because the handlers keep at most one set
				// checked, the first match is the only one.
				if ( this.opSourceIsDisplayLayout.CheckedIndex > -1 )
					return LayoutSource.DisplayLayout;
				else if ( this.opSourceIsLayoutsCollection.CheckedIndex > -1 )
					return LayoutSource.LayoutsCollection;
				else if ( this.opSourceIsLayoutFile.CheckedIndex > -1 )
					return LayoutSource.LayoutFile;
				else
					return LayoutSource.None;
			}

			set
			{
				switch ( value )
				{
					// Checking one set relies on its ValueChanged handler to uncheck the other two
					// and raise the change events.
					case LayoutSource.DisplayLayout:
						this.opSourceIsDisplayLayout.CheckedIndex = 0;
						break;
					case LayoutSource.LayoutsCollection:
						this.opSourceIsLayoutsCollection.CheckedIndex = 0;
						break;
					case LayoutSource.LayoutFile:
						this.opSourceIsLayoutFile.CheckedIndex = 0;
						break;
					// Only the first checked set is cleared. Since at most one is checked, this
					// empties the selection.
					case LayoutSource.None:
						if ( this.opSourceIsDisplayLayout.CheckedIndex > -1 )
							this.opSourceIsDisplayLayout.CheckedIndex = -1;
						else if ( this.opSourceIsLayoutsCollection.CheckedIndex > -1 )
							this.opSourceIsLayoutsCollection.CheckedIndex = -1;
						else if ( this.opSourceIsLayoutFile.CheckedIndex > -1 )
							this.opSourceIsLayoutFile.CheckedIndex = -1;
						break;
				}
			}
		}

		/// <summary>
		/// For the file source, a new layout is loaded from disk on every read, so each call
		/// returns a separate object. Returns null when nothing is chosen, no combo item is
		/// selected, or the file fails to load.
		/// </summary>
		internal Infragistics.Win.UltraWinGrid.UltraGridLayout SelectedLayout
		{
			get
			{
				switch ( this.SelectedLayoutSourceOption )
				{
					case LayoutSource.DisplayLayout:
						return this.grid.DisplayLayout;

					case LayoutSource.LayoutsCollection:
						// A typed entry that matches no item leaves SelectedItem null, so the
						// result is null.
						if ( null == this.coLayoutsCollection.SelectedItem )
							return null;
						else
							return this.coLayoutsCollection.SelectedItem.DataValue as UltraGridLayout;

					case LayoutSource.LayoutFile:
						return this.GetLayoutFromFile( this.txtLayoutFile.Text );

					default:
						return null;
				}
			}
		}

		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Disables one source. With enableOtherOptions true, the other two are re-enabled, so only
		/// this one is unavailable. The checked state is left as it is.
		/// </summary>
		internal void DisableLayoutSourceOption( LayoutSource layoutSource, bool enableOtherOptions )
		{
			switch ( layoutSource )
			{
				case LayoutSource.DisplayLayout:
					this.opSourceIsDisplayLayout.Enabled = false;

					if ( enableOtherOptions )
					{
						if ( !this.opSourceIsLayoutsCollection.Enabled ) 
							this.opSourceIsLayoutsCollection.Enabled = true;

						if ( !this.opSourceIsLayoutFile.Enabled ) 
							this.opSourceIsLayoutFile.Enabled = true;
					}
					break;
				
				case LayoutSource.LayoutsCollection:
					this.opSourceIsLayoutsCollection.Enabled = false;

					if ( enableOtherOptions )
					{
						if ( !this.opSourceIsDisplayLayout.Enabled ) 
							this.opSourceIsDisplayLayout.Enabled = true;

						if ( !this.opSourceIsLayoutFile.Enabled ) 
							this.opSourceIsLayoutFile.Enabled = true;
					}
					break;
				
				case LayoutSource.LayoutFile:
					this.opSourceIsLayoutFile.Enabled = false;

					if ( enableOtherOptions )
					{
						if ( !this.opSourceIsDisplayLayout.Enabled ) 
							this.opSourceIsDisplayLayout.Enabled = true;
						
						if ( !this.opSourceIsLayoutsCollection.Enabled ) 
							this.opSourceIsLayoutsCollection.Enabled = true;
					}
					break;
			}
		}

		/// <summary>
		/// Re-enables a single source and leaves the others unchanged.
		/// </summary>
		internal void EnableLayoutSourceOption( LayoutSource layoutSource )
		{
			switch ( layoutSource )
			{
				case LayoutSource.DisplayLayout:
					if ( !this.opSourceIsDisplayLayout.Enabled ) 
						this.opSourceIsDisplayLayout.Enabled = true;
					break;
				
				case LayoutSource.LayoutsCollection:
					if ( !this.opSourceIsLayoutsCollection.Enabled ) 
						this.opSourceIsLayoutsCollection.Enabled = true;
					break;
				
				case LayoutSource.LayoutFile:
					if ( !this.opSourceIsLayoutFile.Enabled ) 
						this.opSourceIsLayoutFile.Enabled = true;
					break;
			}
		}
		
		/// <summary>
		/// Returns a newly loaded layout, or null for a blank path, a missing file, or any
		/// exception while opening or loading. The caller owns the returned layout.
		/// </summary>
		private UltraGridLayout GetLayoutFromFile( string filename )
		{
			// Then check for null or empty string
			if (filename == null || filename.Trim() == string.Empty)
				return null;

			if (!File.Exists( filename ))
				return null;

			// Create a new layout to load the file into
			UltraGridLayout layout = new UltraGridLayout();

			// Use a try statement to trap any errors
			FileStream fs = null;
			try
			{
				// Get the file into a FileStream
				fs = new FileStream( filename, FileMode.Open, FileAccess.Read, FileShare.Read );

				// Call Load on the layout using the FileStream
				layout.Load( fs );
			}
				// Catch any exceptions here
			catch (Exception)
			{
				// Disposes the partly loaded layout before giving up, so a failed load does not
				// keep it alive.
				if (layout != null)
					layout.Dispose();

				return null;
			}
				// Close the file
			finally
			{
				// Runs on both the success path and the failure path, so the file handle is
				// released either way.
				if (fs != null)
					fs.Close();
			}

			return layout;
		}

		/// <summary>
		/// Initializes the layout picker control
		/// </summary>
		internal void Initialize( UltraGridBase grid, bool isSourceLayoutPicker  )
		{
			// 'grid' is required argument
			if (grid == null)
				throw new ArgumentException( "'grid' parameter missing in LayoutPickerControl constructor!" );
 
			// The grid must be stored before populating, because PopulateLayoutsCollectionCombo
			// returns early while grid is null.
			this.grid = grid;
			this.isSourceLayoutPicker = isSourceLayoutPicker;

			this.PopulateLayoutsCollectionCombo();

			// Source mode hides the reset checkbox and its separator line. Destination mode makes
			// the combo editable so that a new entry name can be typed.
			if ( isSourceLayoutPicker )
			{
				this.lblSeparator.Visible = false;
				this.chkResetDestinationLayout.Visible = false;
			}
			else
				this.coLayoutsCollection.DropDownStyle = DropDownStyle.DropDown;

			// Open file dialog box filter for Layout file 
			this.openFileDialog1.Filter = "Ultragrid Layout Files (*.lyt) | *.lyt";
			// The filter has one entry, and FilterIndex is 1-based, so 1 selects it.
			this.openFileDialog1.FilterIndex = 1;
			this.openFileDialog1.DefaultExt = "lyt";
			
			// Save file dialog box filter for Layout file 
			this.saveFileDialog1.Filter = "Ultragrid Layout Files (*.lyt) | *.lyt";
			this.saveFileDialog1.FilterIndex = 1;
			this.saveFileDialog1.DefaultExt = "lyt";
		}

		/// <summary>
		/// Refills the combo from the grid so that entries added since Initialize appear, then
		/// clears both typed values.
		/// </summary>
		internal void ResetUserModifiableFields()
		{
			this.PopulateLayoutsCollectionCombo();
			this.coLayoutsCollection.Text = string.Empty;
			this.txtLayoutFile.Text = string.Empty;
		}

		/// <summary>
		/// Loads the whole file and disposes the result, so true means the file parsed as a layout
		/// at the time of the call.
		/// </summary>
		internal bool IsValidLayoutFile( string filename )
		{
			// Then check for null or empty string
			if (filename == null || filename.Trim() == string.Empty)
				return false;

			if (!File.Exists( filename ))
				return false;

			UltraGridLayout layout = null;
			if( (layout = this.GetLayoutFromFile( filename )) == null)
				return false;

			layout.Dispose();
			
			return true;
		}

		#endregion Methods

		#endregion Public Interface

		#region Private Methods

		#region UI Population

		/// <summary>
		/// Rebuilds the items in the order of grid.Layouts. SelectedLayout reads each item's
		/// DataValue back as an UltraGridLayout.
		/// </summary>
		private void PopulateLayoutsCollectionCombo()
		{
			if ( null == this.grid )
				return;

			this.coLayoutsCollection.Items.Clear();

			/* Adding all the layouts from Layouts collection */
			foreach ( UltraGridLayout layout in grid.Layouts )
				this.coLayoutsCollection.Items.Add( layout );
		}

		#region Event Handlers

		/// <summary>
		/// The "..." button opens the open dialog in source mode and the save dialog in destination
		/// mode. The text box is read-only, so a path reaches it only through FileDialog1_FileOk.
		/// </summary>
		private void txtLayoutFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if ( this.isSourceLayoutPicker )
			{
				// Configure the openFileDialog1 
				this.openFileDialog1.Title = "Select Layout File to Copy From";
				this.saveFileDialog1.FileName = "*.lyt";

				// Open the File Dialog box
				this.openFileDialog1.ShowDialog( this.FindForm() );
			}
			else
			{
				// Configure the saveFileDialog1 
				this.saveFileDialog1.Title = "Select Layout File to Copy To";
				this.saveFileDialog1.FileName = "*.lyt";

				// Open the File Dialog box
				this.saveFileDialog1.ShowDialog( this.FindForm() );
			}
		}

		/// <summary>
		/// Acts only when this set becomes checked. Clearing the other sets fires their handlers
		/// with -1, which just disable their own inputs. The events are raised after that, so
		/// listeners see a single selection.
		/// </summary>
		private void opSourceIsDisplayLayout_ValueChanged( object sender, System.EventArgs e )
		{
			if ( this.opSourceIsDisplayLayout.CheckedIndex > -1 )
			{
				if ( this.opSourceIsLayoutsCollection.CheckedIndex > -1 )
					this.opSourceIsLayoutsCollection.CheckedIndex = -1;

				if ( this.opSourceIsLayoutFile.CheckedIndex > -1 )
					this.opSourceIsLayoutFile.CheckedIndex = -1;

				this.SelectedLayoutSourceChanged.Invoke( this, EventArgs.Empty );
				this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
			}
		}

		private void opSourceIsLayoutsCollection_ValueChanged( object sender, System.EventArgs e )
		{
			// The combo is usable only while this option is checked.
			if ( this.opSourceIsLayoutsCollection.CheckedIndex > -1 )
			{
				this.coLayoutsCollection.Enabled = true;

				if ( this.opSourceIsDisplayLayout.CheckedIndex > -1 )
					this.opSourceIsDisplayLayout.CheckedIndex = -1;

				if ( this.opSourceIsLayoutFile.CheckedIndex > -1 )
					this.opSourceIsLayoutFile.CheckedIndex = -1;

				this.SelectedLayoutSourceChanged.Invoke( this, EventArgs.Empty );
				this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
			}
			else
				this.coLayoutsCollection.Enabled = false;
		}

		private void opSourceIsLayoutFile_ValueChanged( object sender, System.EventArgs e )
		{
			if ( this.opSourceIsLayoutFile.CheckedIndex > -1 )
			{
				this.txtLayoutFile.Enabled = true;
				// ButtonsRight[0] is the "..." browse button added in InitializeComponent. It is
				// enabled and disabled together with the text box.
				this.txtLayoutFile.ButtonsRight[0].Enabled = true;

				if ( this.opSourceIsDisplayLayout.CheckedIndex > -1 )
					this.opSourceIsDisplayLayout.CheckedIndex = -1;

				if ( this.opSourceIsLayoutsCollection.CheckedIndex > -1 )
					this.opSourceIsLayoutsCollection.CheckedIndex = -1;

				this.SelectedLayoutSourceChanged.Invoke( this, EventArgs.Empty );
				this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
			}
			else
			{
				this.txtLayoutFile.Enabled = false;
				this.txtLayoutFile.ButtonsRight[0].Enabled = false;
			}
		}

		/// <summary>
		/// Fires on every path change, including the one made by FileDialog1_FileOk.
		/// </summary>
		private void txtLayoutFile_ValueChanged(object sender, System.EventArgs e)
		{
			// Raise the event indicating that something has changed
			this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
		}

		private void coLayoutsCollection_ValueChanged( object sender, System.EventArgs e )
		{
			// Raise the event indicating that something has changed
			this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
		}

		/// <summary>
		/// One FileOk handler serves both dialogs, which are told apart by sender.
		/// </summary>
		private void FileDialog1_FileOk( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// SaveFileDialog
			if ( sender == this.saveFileDialog1 )
			{
				this.txtLayoutFile.Text = this.saveFileDialog1.FileName;
				this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
			}
			// OpenFileDialog
			else if ( sender == this.openFileDialog1 )
			{
				// Only the open dialog validates, because a destination file may not exist yet.
				if ( !this.IsValidLayoutFile( this.openFileDialog1.FileName ) )
				{
					MessageBox.Show
					(
						this.FindForm(),
						"The selected file is not a valid Layout file!",
						"Invalid Layout File",
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation
					);

					// Cancelling keeps the open dialog on screen so another file can be picked,
					// and the text box keeps its previous path.
					e.Cancel = true;
					return;
				}

				this.txtLayoutFile.Text = this.openFileDialog1.FileName;
				this.DirtyStateChanged.Invoke( this, EventArgs.Empty );
			}
		}
		#endregion Event Handlers

		#endregion UI Population

		#endregion Private Methods
		
		#region Auto-Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Component-container resources are released only on an explicit dispose. The base
			// class handles the child controls.
			if ( disposing )
			{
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.opSourceIsDisplayLayout = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.coLayoutsCollection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtLayoutFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.chkResetDestinationLayout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.opSourceIsLayoutsCollection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.opSourceIsLayoutFile = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsDisplayLayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coLayoutsCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLayoutFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutsCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutFile)).BeginInit();
			this.SuspendLayout();
			// 
			// opSourceIsDisplayLayout
			// 
			this.opSourceIsDisplayLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsDisplayLayout.Appearance = appearance1;
			this.opSourceIsDisplayLayout.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsDisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsDisplayLayout.ItemAppearance = appearance2;
			this.opSourceIsDisplayLayout.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem1.DataValue = "Default Item";
			valueListItem1.DisplayText = "Current display layout";
			this.opSourceIsDisplayLayout.Items.Add(valueListItem1);
			this.opSourceIsDisplayLayout.ItemSpacingVertical = 38;
			this.opSourceIsDisplayLayout.Location = new System.Drawing.Point(8, 0);
			this.opSourceIsDisplayLayout.Name = "opSourceIsDisplayLayout";
			this.opSourceIsDisplayLayout.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsDisplayLayout.TabIndex = 0;
			this.opSourceIsDisplayLayout.ValueChanged += new System.EventHandler(this.opSourceIsDisplayLayout_ValueChanged);
			// 
			// coLayoutsCollection
			// 
			this.coLayoutsCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.coLayoutsCollection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.coLayoutsCollection.Enabled = false;
			this.coLayoutsCollection.Location = new System.Drawing.Point(24, 56);
			this.coLayoutsCollection.Name = "coLayoutsCollection";
			this.coLayoutsCollection.Nullable = false;
			this.coLayoutsCollection.Size = new System.Drawing.Size(168, 21);
			this.coLayoutsCollection.TabIndex = 2;
			this.coLayoutsCollection.ValueChanged += new System.EventHandler(this.coLayoutsCollection_ValueChanged);
			// 
			// txtLayoutFile
			// 
			this.txtLayoutFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.FontData.BoldAsString = "True";
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			editorButton1.Appearance = appearance3;
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			editorButton1.Text = "...";
			this.txtLayoutFile.ButtonsRight.Add(editorButton1);
			this.txtLayoutFile.Enabled = false;
			this.txtLayoutFile.Location = new System.Drawing.Point(24, 112);
			this.txtLayoutFile.Name = "txtLayoutFile";
			this.txtLayoutFile.Nullable = false;
			this.txtLayoutFile.ReadOnly = true;
			this.txtLayoutFile.Size = new System.Drawing.Size(168, 21);
			this.txtLayoutFile.TabIndex = 4;
			this.txtLayoutFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLayoutFile_EditorButtonClick);
			this.txtLayoutFile.ValueChanged += new System.EventHandler(this.txtLayoutFile_ValueChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialog1_FileOk);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "doc1";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialog1_FileOk);
			// 
			// chkResetDestinationLayout
			// 
			this.chkResetDestinationLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance5.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.chkResetDestinationLayout.Appearance = appearance5;
			this.chkResetDestinationLayout.Location = new System.Drawing.Point(8, 157);
			this.chkResetDestinationLayout.Name = "chkResetDestinationLayout";
			this.chkResetDestinationLayout.Size = new System.Drawing.Size(184, 40);
			this.chkResetDestinationLayout.TabIndex = 0;
			this.chkResetDestinationLayout.Text = "Reset destination layout before copying";
			// 
			// lblSeparator
			// 
			this.lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSeparator.Location = new System.Drawing.Point(0, 152);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(200, 1);
			this.lblSeparator.TabIndex = 5;
			// 
			// opSourceIsLayoutsCollection
			// 
			this.opSourceIsLayoutsCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance22.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutsCollection.Appearance = appearance22;
			this.opSourceIsLayoutsCollection.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutsCollection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsLayoutsCollection.ItemAppearance = appearance23;
			this.opSourceIsLayoutsCollection.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem2.DataValue = "Default Item";
			valueListItem2.DisplayText = "Layouts collection";
			this.opSourceIsLayoutsCollection.Items.Add(valueListItem2);
			this.opSourceIsLayoutsCollection.ItemSpacingVertical = 38;
			this.opSourceIsLayoutsCollection.Location = new System.Drawing.Point(8, 32);
			this.opSourceIsLayoutsCollection.Name = "opSourceIsLayoutsCollection";
			this.opSourceIsLayoutsCollection.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsLayoutsCollection.TabIndex = 1;
			this.opSourceIsLayoutsCollection.ValueChanged += new System.EventHandler(this.opSourceIsLayoutsCollection_ValueChanged);
			// 
			// opSourceIsLayoutFile
			// 
			this.opSourceIsLayoutFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance24.BackColorDisabled = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutFile.Appearance = appearance24;
			this.opSourceIsLayoutFile.BackColor = System.Drawing.SystemColors.ControlLight;
			this.opSourceIsLayoutFile.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opSourceIsLayoutFile.ItemAppearance = appearance27;
			this.opSourceIsLayoutFile.ItemOrigin = new System.Drawing.Point(0, -15);
			valueListItem3.DataValue = "Default Item";
			valueListItem3.DisplayText = "Layout file";
			this.opSourceIsLayoutFile.Items.Add(valueListItem3);
			this.opSourceIsLayoutFile.ItemSpacingVertical = 38;
			this.opSourceIsLayoutFile.Location = new System.Drawing.Point(8, 88);
			this.opSourceIsLayoutFile.Name = "opSourceIsLayoutFile";
			this.opSourceIsLayoutFile.Size = new System.Drawing.Size(184, 24);
			this.opSourceIsLayoutFile.TabIndex = 3;
			this.opSourceIsLayoutFile.ValueChanged += new System.EventHandler(this.opSourceIsLayoutFile_ValueChanged);
			// 
			// LayoutPickerControl
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.txtLayoutFile,
																		  this.coLayoutsCollection,
																		  this.lblSeparator,
																		  this.chkResetDestinationLayout,
																		  this.opSourceIsDisplayLayout,
																		  this.opSourceIsLayoutsCollection,
																		  this.opSourceIsLayoutFile});
			this.Name = "LayoutPickerControl";
			this.Size = new System.Drawing.Size(200, 200);
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsDisplayLayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coLayoutsCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLayoutFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutsCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opSourceIsLayoutFile)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Component Designer generated code

		#endregion Auto-Generated Code
		
	}

	#endregion LayoutPickerControl
}
