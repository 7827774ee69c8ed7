/*
 * Drives a grid-designer page with two tabs, Reset Layout and Copy Layout, which share one set of
 * controls: a property-category list, a source and a destination LayoutPickerControl, and one
 * action button. The pickers and checkboxes raise events that call
 * SetPerformLayoutActionButtonEnabledStatus, so the button is enabled only when the current mode
 * has complete input. Clicking the button asks for confirmation, reads the source picker's layout,
 * and passes it to ResetLayout or CopyLayout. Those methods work either on layouts held in memory,
 * raising DirtyStateChanged afterwards, or on layout files on disk. The splitter position and the
 * selected tab are read from the current user's registry on Load, and written back by
 * SaveSettingsToRegistry.
 */
#region Using directives

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.Collections.Generic;

using System.IO;
using Microsoft.Win32;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win;
#endregion //Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Enables copying or resetting layouts.
	/// </summary>
	internal class ManageLayoutsPageControl : System.Windows.Forms.UserControl
	{
		#region Static Variables...
		/// <summary>
		/// Subkey under HKEY_CURRENT_USER, nested below the designer dialog's key, that holds this
		/// page's splitter position and selected tab index.
		/// </summary>
		private static readonly string		MANAGELAYOUTS_REG_KEY = UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\ManageLayoutsPage";
		#endregion Static Variables...

		#region Private Variables...
		Infragistics.Win.UltraWinTabControl.UltraTabControl			tabManageLayouts;
		Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		Infragistics.Win.UltraWinTabControl.UltraTabPageControl		ultraTabPageControl5;
		System.Windows.Forms.Label									label3;
		Infragistics.Win.Misc.UltraButton							cmdPerformLayoutAction;
		Infragistics.Win.UltraWinEditors.UltraCheckEditor			chAllPropertyCategories;
		System.Windows.Forms.CheckedListBox							liCategories;
		Infragistics.Win.UltraLabelEx								lblPropertyCategories;
		Infragistics.Win.UltraWinTabControl.UltraTabPageControl		ultraTabPageControl19;
		System.Windows.Forms.Panel									pnlManageLayoutsMain;
		System.Windows.Forms.Panel									pnlManageLayoutsRight;
		Infragistics.Win.UltraLabelEx								lblDestLayout;
		LayoutPickerControl											destLayoutPicker;
		System.Windows.Forms.Panel									pnlManageLayoutsLeft;
		LayoutPickerControl											sourceLayoutPicker;
		Infragistics.Win.UltraLabelEx								lblSourceLayout;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container					components					= null;
		/// <summary>
		/// Grid whose display layout and Layouts collection are edited; layouts created during a
		/// copy into the collection are added to its Layouts.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridBase		grid						= null;
		/// <summary>
		/// Reentrancy guard for LayoutSourceChanged; that handler sets the other picker's source
		/// option, which may raise SelectedLayoutSourceChanged and call the handler again.
		/// </summary>
		private bool											inLayoutSourceChangedEvent	= false;
		private System.Windows.Forms.Splitter					splitterMain;
		/// <summary>
		/// Current mode, set by the tab handler and read by the button-state logic and the click
		/// handler.
		/// </summary>
		private LayoutAction									layoutAction				= LayoutAction.Copy;
		#endregion Private Variables...

		#region Constructor/Dispose...
		/// <summary>
		/// Fills the category list from the PropertyCategories enum, binds both pickers to the grid
		/// (true for the source picker, false for the destination), then selects the Reset tab and
		/// checks All Categories.
		/// </summary>
		internal ManageLayoutsPageControl(Infragistics.Win.UltraWinGrid.UltraGridBase grid)
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// Save a reference to the grid being designed...
			this.grid = grid;

			// Initialize the property categories checked listbox...
			Type	typePropCategories = typeof(PropertyCategories);
			string[]	propertyCategoryNames = System.Enum.GetNames(typePropCategories);
			this.liCategories.Items.Clear();

			object		temp;
			foreach(string category in propertyCategoryNames)
			{
				// All is left out because the All Categories checkbox stands for it; the compare
				// ignores case. Each item holds the boxed enum value, which
				// GetSelectedPropertyCategories later casts back.
				if (string.Compare("All", category, true) != 0)
				{
					temp = System.Enum.Parse(typePropCategories, category);
					this.liCategories.Items.Add(temp);
				}
			}

			// Initialize the layout source area...
			this.sourceLayoutPicker.Initialize(this.grid, true);
			this.destLayoutPicker.Initialize(this.grid, false);

			// The tab handler hides or shows the destination side, relabels the controls and sets
			// layoutAction for the chosen tab.
			this.tabManageLayouts.Tabs["ResetLayout"].Selected = true;
			// Starting with every category chosen; the CheckedChanged handler disables the list
			// and refreshes the button state.
			this.chAllPropertyCategories.Checked = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Constructor/Dispose...

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlManageLayoutsMain = new System.Windows.Forms.Panel();
			this.pnlManageLayoutsRight = new System.Windows.Forms.Panel();
			this.lblDestLayout = new Infragistics.Win.UltraLabelEx();
			this.destLayoutPicker = new Infragistics.Win.UltraWinGrid.Design.LayoutPickerControl();
			this.splitterMain = new System.Windows.Forms.Splitter();
			this.pnlManageLayoutsLeft = new System.Windows.Forms.Panel();
			this.sourceLayoutPicker = new Infragistics.Win.UltraWinGrid.Design.LayoutPickerControl();
			this.lblSourceLayout = new Infragistics.Win.UltraLabelEx();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdPerformLayoutAction = new Infragistics.Win.Misc.UltraButton();
			this.chAllPropertyCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.liCategories = new System.Windows.Forms.CheckedListBox();
			this.lblPropertyCategories = new Infragistics.Win.UltraLabelEx();
			this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabManageLayouts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl5.SuspendLayout();
			this.pnlManageLayoutsMain.SuspendLayout();
			this.pnlManageLayoutsRight.SuspendLayout();
			this.pnlManageLayoutsLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabManageLayouts)).BeginInit();
			this.tabManageLayouts.SuspendLayout();
			this.ultraTabSharedControlsPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlManageLayoutsMain,
            this.label3,
            this.cmdPerformLayoutAction,
            this.chAllPropertyCategories,
            this.liCategories,
            this.lblPropertyCategories});
			this.ultraTabPageControl5.Location = new System.Drawing.Point(2, 24);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(556, 366);
			// 
			// pnlManageLayoutsMain
			// 
			this.pnlManageLayoutsMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlManageLayoutsMain.BackColor = System.Drawing.Color.Transparent;
			this.pnlManageLayoutsMain.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlManageLayoutsRight,
            this.splitterMain,
            this.pnlManageLayoutsLeft});
			this.pnlManageLayoutsMain.Location = new System.Drawing.Point(168, 16);
			this.pnlManageLayoutsMain.Name = "pnlManageLayoutsMain";
			this.pnlManageLayoutsMain.Size = new System.Drawing.Size(376, 296);
			this.pnlManageLayoutsMain.TabIndex = 12;
			// 
			// pnlManageLayoutsRight
			// 
			this.pnlManageLayoutsRight.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblDestLayout,
            this.destLayoutPicker});
			this.pnlManageLayoutsRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlManageLayoutsRight.Location = new System.Drawing.Point(182, 0);
			this.pnlManageLayoutsRight.Name = "pnlManageLayoutsRight";
			this.pnlManageLayoutsRight.Size = new System.Drawing.Size(194, 296);
			this.pnlManageLayoutsRight.TabIndex = 2;
			// 
			// lblDestLayout
			// 
			this.lblDestLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReverse;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblDestLayout.Appearance = appearance1;
			this.lblDestLayout.Name = "lblDestLayout";
			this.lblDestLayout.Padding = new System.Drawing.Size(3, 0);
			this.lblDestLayout.Size = new System.Drawing.Size(194, 16);
			this.lblDestLayout.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblDestLayout.TabIndex = 0;
			this.lblDestLayout.Text = "Destination Layout";
			// 
			// destLayoutPicker
			// 
			this.destLayoutPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.destLayoutPicker.BackColor = System.Drawing.SystemColors.ControlLight;
			this.destLayoutPicker.Location = new System.Drawing.Point(0, 24);
			this.destLayoutPicker.Name = "destLayoutPicker";
			this.destLayoutPicker.Size = new System.Drawing.Size(194, 272);
			this.destLayoutPicker.TabIndex = 1;
			this.destLayoutPicker.DirtyStateChanged += new System.EventHandler(this.layoutPicker_DirtyStateChanged);
			this.destLayoutPicker.SelectedLayoutSourceChanged += new System.EventHandler(this.LayoutSourceChanged);
			// 
			// splitterMain
			// 
			this.splitterMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.splitterMain.Location = new System.Drawing.Point(176, 0);
			this.splitterMain.Name = "splitterMain";
			this.splitterMain.Size = new System.Drawing.Size(6, 296);
			this.splitterMain.TabIndex = 1;
			this.splitterMain.TabStop = false;
			// 
			// pnlManageLayoutsLeft
			// 
			this.pnlManageLayoutsLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.sourceLayoutPicker,
            this.lblSourceLayout});
			this.pnlManageLayoutsLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlManageLayoutsLeft.Name = "pnlManageLayoutsLeft";
			this.pnlManageLayoutsLeft.Size = new System.Drawing.Size(176, 296);
			this.pnlManageLayoutsLeft.TabIndex = 0;
			// 
			// sourceLayoutPicker
			// 
			this.sourceLayoutPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sourceLayoutPicker.BackColor = System.Drawing.SystemColors.ControlLight;
			this.sourceLayoutPicker.Location = new System.Drawing.Point(0, 24);
			this.sourceLayoutPicker.Name = "sourceLayoutPicker";
			this.sourceLayoutPicker.Size = new System.Drawing.Size(176, 272);
			this.sourceLayoutPicker.TabIndex = 1;
			this.sourceLayoutPicker.DirtyStateChanged += new System.EventHandler(this.layoutPicker_DirtyStateChanged);
			this.sourceLayoutPicker.SelectedLayoutSourceChanged += new System.EventHandler(this.LayoutSourceChanged);
			// 
			// lblSourceLayout
			// 
			this.lblSourceLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReverse;
			appearance3.ForeColor = System.Drawing.Color.White;
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblSourceLayout.Appearance = appearance3;
			this.lblSourceLayout.Name = "lblSourceLayout";
			this.lblSourceLayout.Padding = new System.Drawing.Size(3, 0);
			this.lblSourceLayout.Size = new System.Drawing.Size(176, 16);
			this.lblSourceLayout.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblSourceLayout.TabIndex = 0;
			this.lblSourceLayout.Text = "Source Layout";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(16, 328);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(528, 1);
			this.label3.TabIndex = 3;
			// 
			// cmdPerformLayoutAction
			// 
			this.cmdPerformLayoutAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPerformLayoutAction.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdPerformLayoutAction.Enabled = false;
			this.cmdPerformLayoutAction.Location = new System.Drawing.Point(360, 336);
			this.cmdPerformLayoutAction.Name = "cmdPerformLayoutAction";
			this.cmdPerformLayoutAction.Size = new System.Drawing.Size(184, 24);
			this.cmdPerformLayoutAction.TabIndex = 4;
			this.cmdPerformLayoutAction.Text = "Reset Layout";
			this.cmdPerformLayoutAction.Click += new System.EventHandler(this.cmdPerformLayoutAction_Click);
			// 
			// chAllPropertyCategories
			// 
			this.chAllPropertyCategories.BackColor = System.Drawing.Color.Transparent;
			this.chAllPropertyCategories.Location = new System.Drawing.Point(16, 40);
			this.chAllPropertyCategories.Name = "chAllPropertyCategories";
			this.chAllPropertyCategories.Size = new System.Drawing.Size(112, 16);
			this.chAllPropertyCategories.TabIndex = 1;
			this.chAllPropertyCategories.Text = "All Categories";
			this.chAllPropertyCategories.CheckedChanged += new System.EventHandler(this.chAllPropertyCategories_CheckedChanged);
			// 
			// liCategories
			// 
			this.liCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.liCategories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.liCategories.CheckOnClick = true;
			this.liCategories.IntegralHeight = false;
			this.liCategories.Location = new System.Drawing.Point(16, 64);
			this.liCategories.Name = "liCategories";
			this.liCategories.Size = new System.Drawing.Size(136, 248);
			this.liCategories.TabIndex = 2;
			this.liCategories.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.liCategories_ItemCheck);
			// 
			// lblPropertyCategories
			// 
			appearance8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReverse;
			appearance8.ForeColor = System.Drawing.Color.White;
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPropertyCategories.Appearance = appearance8;
			this.lblPropertyCategories.Location = new System.Drawing.Point(16, 16);
			this.lblPropertyCategories.Name = "lblPropertyCategories";
			this.lblPropertyCategories.Padding = new System.Drawing.Size(3, 0);
			this.lblPropertyCategories.Size = new System.Drawing.Size(136, 16);
			this.lblPropertyCategories.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblPropertyCategories.TabIndex = 0;
			this.lblPropertyCategories.Text = "Categories";
			// 
			// ultraTabPageControl19
			// 
			this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl19.Name = "ultraTabPageControl19";
			this.ultraTabPageControl19.Size = new System.Drawing.Size(556, 366);
			// 
			// tabManageLayouts
			// 
			this.tabManageLayouts.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabSharedControlsPage3,
            this.ultraTabPageControl5,
            this.ultraTabPageControl19});
			this.tabManageLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabManageLayouts.Name = "tabManageLayouts";
			this.tabManageLayouts.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlManageLayoutsMain,
            this.label3,
            this.cmdPerformLayoutAction,
            this.chAllPropertyCategories,
            this.liCategories,
            this.lblPropertyCategories});
			this.tabManageLayouts.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.tabManageLayouts.Size = new System.Drawing.Size(560, 392);
			this.tabManageLayouts.TabIndex = 0;
			ultraTab1.Key = "ResetLayout";
			ultraTab1.TabPage = this.ultraTabPageControl5;
			ultraTab1.Text = "Reset Layout";
			ultraTab2.Key = "CopyLayout";
			ultraTab2.TabPage = this.ultraTabPageControl19;
			ultraTab2.Text = "Copy Layout";
			this.tabManageLayouts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.tabManageLayouts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabManageLayouts_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlManageLayoutsMain,
            this.label3,
            this.cmdPerformLayoutAction,
            this.chAllPropertyCategories,
            this.liCategories,
            this.lblPropertyCategories});
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(556, 366);
			// 
			// ManageLayoutsPageControl
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tabManageLayouts);
			this.DockPadding.Right = 8;
			this.Name = "ManageLayoutsPageControl";
			this.Size = new System.Drawing.Size(568, 392);
			this.Load += new System.EventHandler(this.ManageLayoutsPageControl_Load);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.pnlManageLayoutsMain.ResumeLayout(false);
			this.pnlManageLayoutsRight.ResumeLayout(false);
			this.pnlManageLayoutsLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabManageLayouts)).EndInit();
			this.tabManageLayouts.ResumeLayout(false);
			this.ultraTabSharedControlsPage3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events...

		/// <summary>
		/// Raised after an in-memory layout is changed by a reset or copy; the file-based paths do
		/// not raise it.
		/// </summary>
		public event EventHandler DirtyStateChanged	= null;

		#endregion //Events...

		#region Private Properties...

		private bool IsSavingAllCategories
		{
			// Checking every item by hand counts the same as checking All; for example, 5 items
			// with 5 checked gives true even when the box is clear.
			get { return this.chAllPropertyCategories.Checked || this.liCategories.Items.Count == this.liCategories.CheckedItems.Count; }
		}

		private bool LayoutActionIsCopy
		{
			get 
			{
				bool	retValue = this.layoutAction == LayoutAction.Copy;
				return retValue;
			}
		}

		private bool LayoutActionIsReset
		{
			get 
			{
				bool	retValue = this.layoutAction == LayoutAction.Reset;
				return retValue;
			}
		}
		#endregion Private Properties...

        #region Private Helper Methods...
		private void ApplySettingsFromRegistry()
		{
			RegistryKey			designerRegKey = null;

			try
			{
				designerRegKey = Registry.CurrentUser.CreateSubKey(MANAGELAYOUTS_REG_KEY);

				if (designerRegKey != null)
				{
					// The current splitter position is the default, so a missing value leaves the
					// splitter where it is.
					int		thisDimension = Convert.ToInt32(designerRegKey.GetValue("SplitterMainPosition", this.splitterMain.SplitPosition));
					this.splitterMain.SplitPosition = thisDimension;

					thisDimension = Convert.ToInt32(designerRegKey.GetValue("SelectedTab", this.tabManageLayouts.SelectedTab.Index));

					// Only an index below the tab count is applied; any exception from reading or
					// applying a stored value is swallowed by the empty catch, so stored settings
					// never stop the page from loading.
					if (thisDimension < this.tabManageLayouts.Tabs.Count)
						this.tabManageLayouts.SelectedTab	= this.tabManageLayouts.Tabs[thisDimension];
				}
			}
			catch { }
			finally
			{
				if (designerRegKey != null)
				{
					designerRegKey.Close();
				}
			}
		}

		/// <summary>
		/// Copies the chosen categories from the source layout into the destination picker's
		/// target, which is either a layout in memory or a layout file.
		/// </summary>
		private void CopyLayout(UltraGridLayout sourceLayout, UltraGridLayout destLayout)        
        {
			FileStream		sourceFile	= null;
			FileStream		destFile	= null;

			// Determine the Property Categories that we need to copy...
			PropertyCategories	selectedPropertyCategories = this.GetSelectedPropertyCategories();
			PropertyCategories	unselectedPropertyCategories = this.GetUnselectedPropertyCategories(selectedPropertyCategories);

			try
			{
				// Behaviour depends only on the destination picker's kind of target; the source
				// layout has already been resolved by the click handler.
				switch (this.destLayoutPicker.SelectedLayoutSourceOption)
				{
					case LayoutSource.DisplayLayout:
					case LayoutSource.LayoutsCollection:
						bool	displayLayoutWasCreatedHere = false;

						// A null destination in the Layouts collection case means a new entry, so
						// a new layout is built with the name typed into the picker.
						if (null == destLayout && this.destLayoutPicker.SelectedLayoutSourceOption == LayoutSource.LayoutsCollection)
						{
							destLayout = new UltraGridLayout(this.destLayoutPicker.SelectedLayoutCollectionEntryName);
							displayLayoutWasCreatedHere = true;
						}

						// Resetting first means the destination ends up with defaults except for
						// the copied categories.
						if (this.destLayoutPicker.ResetDestinationLayout)
						{
							destLayout.Reset();
						}

						try
						{
							// The new layout is added to grid.Layouts only after CopyFrom
							// succeeds, so a failed copy never leaves a half-filled entry in the
							// collection.
							destLayout.CopyFrom(sourceLayout, selectedPropertyCategories);

							// Need to add the created object to the collection.
							if (displayLayoutWasCreatedHere)
								this.grid.Layouts.Add(destLayout);
						}
						catch(Exception e)
						{
							MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while copying layout", "Layout Copy Error", 
											MessageBoxButtons.OK, MessageBoxIcon.Warning );
							// Returning here skips the success message and the picker reset; the
							// outer finally still closes any open stream.
							return;
						}

						// Fire the 'DirtyStateChanged' event...
						this.DirtyStateChanged( this, EventArgs.Empty );
						break;

					case LayoutSource.LayoutFile:
						UltraGridLayout		newLayout = null;

						try
						{
							// An existing file is opened for exclusive read and write; a missing
							// file goes to the CreateNew branch below.
							if (this.EnsureFileExists(this.destLayoutPicker.SelectedFilename, false))
							{
								try
								{
									destFile = File.Open(this.destLayoutPicker.SelectedFilename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
								}
								catch(Exception e)
								{
									MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while opening destination Layout file", "Destination Layout File Open Error", 
													MessageBoxButtons.OK, MessageBoxIcon.Warning );
									return;
								}

								destFile.Position = 0;

								// With reset chosen, the whole source layout is written, replacing
								// the file's content.
								if (this.destLayoutPicker.ResetDestinationLayout)
								{
									newLayout = sourceLayout;
								}
								else
								{
									// Without reset, the copy is made into a clone of the
									// destination layout, so the picker's own layout object is
									// left unchanged.
									newLayout = destLayout.Clone();
									newLayout.CopyFrom(sourceLayout, selectedPropertyCategories);
								}
							}
							else
							{
								// Attempt to create the destination file...
								try
								{
									// A new file always receives the whole source layout, whatever
									// categories are checked.
									destFile = File.Open(this.destLayoutPicker.SelectedFilename, FileMode.CreateNew, FileAccess.Write, FileShare.None);
									newLayout = sourceLayout;
								}
								catch(Exception e)
								{
									MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while creating destination Layout file", "Destination Layout File Creation Error", 
													MessageBoxButtons.OK, MessageBoxIcon.Warning );
									return;
								}
							}

							// Truncating before saving stops a shorter new layout from leaving
							// trailing bytes of the old file content.
							destFile.SetLength(0);
							newLayout.Save(destFile, PropertyCategories.All);
                        }
						finally
						{
							// Only a clone made here is disposed; the source layout belongs to the
							// source picker and is never disposed here.
							if (null != newLayout && newLayout != sourceLayout)
							{
								newLayout.Dispose();
								newLayout = null;
							}
						}
						break;
				}
			}
			finally
			{
				if (null != sourceFile)
				{
					sourceFile.Close();
					sourceFile = null;
				}

				if (null != destFile)
				{
					destFile.Close();
					destFile = null;
				}
			}

			// Reached only when no branch returned early; afterwards both pickers clear their
			// user-entered fields for the next operation.
			MessageBox.Show(this.FindForm(), "Layout successfully copied!", "Copy Layout", 
							MessageBoxButtons.OK, MessageBoxIcon.Information );

            // Reset various user-modifiable fields to prepare ourselves for
            // the next go-round...
            this.sourceLayoutPicker.ResetUserModifiableFields();
            this.destLayoutPicker.ResetUserModifiableFields();
        }

		/// <summary>
		/// Returns false when the file is missing, showing a warning only when asked; the message
		/// always refers to a source file.
		/// </summary>
		private bool EnsureFileExists(string fileName, bool displayMessageIfNotFound)
		{
			bool	retValue = true;

			if (false == File.Exists(fileName))
			{
				retValue = false;

				if (displayMessageIfNotFound)
				{
					MessageBox.Show(this.FindForm(), "The source file for the requested Layout action does not exist!", "Source File Error", 
									MessageBoxButtons.OK, MessageBoxIcon.Warning );
				}
			}

			return retValue;
		}

        /// <summary>
        /// Builds a layout from the stream; any load exception is written to the debug output and
        /// gives null instead of a partial layout.
        /// </summary>
        private UltraGridLayout GetLayoutFromFileStream(FileStream fs)
        {
            UltraGridLayout     layout = new UltraGridLayout();

            try
            {
                layout.Load(fs);
            }
            catch(System.Exception e1)
            {
				Debug.Write("Error loading file: " + e1.ToString());
                return null;
            }

            return layout;
        }

		private PropertyCategories GetSelectedPropertyCategories()
		{
			// Short-circuits to All so that a fully checked list and the checkbox produce the same
			// value.
			if (this.IsSavingAllCategories)
				return PropertyCategories.All;

			// Scan through what the user checked and or their enum values together into one PropertyCategory value
			PropertyCategories	retValue = (PropertyCategories)0;

			// ORs the checked enum values together; for example, two checked flags 1 and 4 give 5.
			// With nothing checked the result is zero.
			foreach(object category in this.liCategories.CheckedItems)
			{
				retValue |= (PropertyCategories)category;
			}

			return retValue;
		}

		/// <summary>
		/// Builds the complement of the selection from the enum's named members, including All.
		/// </summary>
		private PropertyCategories GetUnselectedPropertyCategories(PropertyCategories selectedPropertyCategories)
		{
			PropertyCategories	retValue = 0;

			Type	typePropCategories = typeof(PropertyCategories);
			string[]	propertyCategoryNames = System.Enum.GetNames(typePropCategories);

			object		temp;
			PropertyCategories		thisCategory;

			foreach(string category in propertyCategoryNames)
			{
				temp = System.Enum.Parse(typePropCategories, category);
				thisCategory = (PropertyCategories)temp;

				// A member is added only if it shares no bits with the selection, so a composite
				// member that partly overlaps the selection is left out. A zero-valued member adds
				// nothing.
				if ((thisCategory & selectedPropertyCategories) == 0)
					retValue |= thisCategory;
			}

			return retValue;
		}

		/// <summary>
		/// Resets the chosen categories of the source layout while keeping the values of every
		/// other category.
		/// </summary>
		private void ResetLayout(UltraGridLayout sourceLayout)
		{
			FileStream		fileStream = null;

			// Determine the Property Categories that we need to copy...
			PropertyCategories	selectedPropertyCategories = this.GetSelectedPropertyCategories();
			PropertyCategories	unselectedPropertyCategories = this.GetUnselectedPropertyCategories(selectedPropertyCategories);

			try
			{
				switch (this.sourceLayoutPicker.SelectedLayoutSourceOption)
				{
					case LayoutSource.DisplayLayout:
					case LayoutSource.LayoutsCollection:
						UltraGridLayout     original = null;

						try
						{
							// Resetting the whole layout and copying back only the unselected
							// categories from a clone returns just the selected categories to
							// their defaults.
							original = sourceLayout.Clone();

							sourceLayout.Reset();
							sourceLayout.CopyFrom(original, unselectedPropertyCategories);
						}
						catch(Exception e)
						{
							MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while resetting Layout!", "Layout Reset Error", 
											MessageBoxButtons.OK, MessageBoxIcon.Warning );
							return;
						}
                        finally
                        {
                            // The clone exists only to carry old values back, so it is disposed
                            // whether the copy-back succeeded or failed.
                            if (null != original)
                            {
                                original.Dispose();
                                original = null;
                            }
						}

						// Fire the 'DirtyStateChanged' event...
						this.DirtyStateChanged( this, EventArgs.Empty );
						break;

					// For a file, the layout is reset in memory and then written over the file's
					// content.
					case LayoutSource.LayoutFile:
                        // Just leave if the file doesn't exist...
						if (false == this.EnsureFileExists(this.sourceLayoutPicker.SelectedFilename, true))
						{
							return;
						}

						try
						{
							// Opened for exclusive read and write so no other process can change
							// the file while it is being rewritten.
							fileStream = File.Open(this.sourceLayoutPicker.SelectedFilename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
						}
						catch(Exception e)
						{
							MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while opening Layout file!", "Layout Reset Error", 
											MessageBoxButtons.OK, MessageBoxIcon.Warning );
							return;
						}

						UltraGridLayout		original1 = null;

						try
						{
							original1 = sourceLayout.Clone();

							sourceLayout.Reset();
							sourceLayout.CopyFrom(original1, unselectedPropertyCategories);

							original1.Dispose();

							// The file is truncated first, so the saved layout replaces the old
							// content completely.
							fileStream.SetLength(0);
							sourceLayout.Save(fileStream);
						}
						catch(Exception e)
						{
							MessageBox.Show(this.FindForm(), "Error '" + e.Message + "' while resetting Layout in file!", "Layout Reset Error", 
											MessageBoxButtons.OK, MessageBoxIcon.Warning );
							return;
						}
                        finally
                        {
                            if (null != original1)
                            {
                                original1.Dispose();
                                original1 = null;
                            }
                        }
						break;
				}
			}
			finally
			{
				if (null != fileStream)
				{
					fileStream.Close();
					fileStream = null;
				}
			}

			// Only the source picker is reset, since a reset never uses the destination picker.
			MessageBox.Show(this.FindForm(), "Layout successfully reset!", "Reset Layout", 
							MessageBoxButtons.OK, MessageBoxIcon.Information );

            // Reset various user-modifiable fields to prepare ourselves for
            // the next go-round...
            this.sourceLayoutPicker.ResetUserModifiableFields();
        }

        #endregion //Private Helper Methods...

        #region Internal Helper Methods...

		/// <summary>
		/// Writes the splitter position and the selected tab index read back by
		/// ApplySettingsFromRegistry; registry failures are swallowed.
		/// </summary>
		internal void SaveSettingsToRegistry()
		{
			RegistryKey			designerRegKey = null;

			try
			{
				designerRegKey = Registry.CurrentUser.CreateSubKey(MANAGELAYOUTS_REG_KEY);

				if (designerRegKey != null)
				{
					designerRegKey.SetValue("SplitterMainPosition", this.splitterMain.SplitPosition);
					designerRegKey.SetValue("SelectedTab", this.tabManageLayouts.SelectedTab.Index);
				}
			}
			catch { }
			finally
			{
				if (designerRegKey != null)
				{
					designerRegKey.Close();
				}
			}
		}

        #endregion //Internal Helper Methods...

		#region SetPerformLayoutActionButtonEnabledStatus

		/// <summary>
		/// Enables the action button only when the current mode's pickers report complete entry and
		/// at least one category is chosen, either through the All box or by a checked item;
		/// otherwise it is disabled.
		/// </summary>
		private void SetPerformLayoutActionButtonEnabledStatus()
		{
			// Are we resetting a layout?
			if (this.LayoutActionIsReset)
			{
				// Is the data entry complete for our source picker?
				if (this.sourceLayoutPicker.IsDataEntryComplete)
				{
					// Is anything selected in the Property Categories?
					if (this.chAllPropertyCategories.Checked || this.liCategories.CheckedIndices.Count > 0)
					{
						// Enable the Action button
						this.cmdPerformLayoutAction.Enabled = true;
						return;
					}
				}

				// Disable the Action button
				this.cmdPerformLayoutAction.Enabled = false;
			}
			else if (this.LayoutActionIsCopy)
			{
				// Is the data entry complete for our source and destination pickers?
				if (this.sourceLayoutPicker.IsDataEntryComplete && this.destLayoutPicker.IsDataEntryComplete)
				{
					// Is anything selected in the Property Categories?
					if (this.chAllPropertyCategories.Checked || this.liCategories.CheckedIndices.Count > 0)
					{
						// Enable the Action button
						this.cmdPerformLayoutAction.Enabled = true;
						return;
					}
				}

				// Disable the Action button
				this.cmdPerformLayoutAction.Enabled = false;
			}
			else
			{
				// Disable the Action button
				this.cmdPerformLayoutAction.Enabled = false;
			}
		}

		#endregion //SetPerformLayoutActionButtonEnabledStatus
        
		#region Event Handlers...

		#region ManageLayoutsPageControl_Load

		private void ManageLayoutsPageControl_Load(object sender, EventArgs e)
		{
			// Apply any previously save settings...
			this.ApplySettingsFromRegistry();
		}

		#endregion //ManageLayoutsPageControl_Load

		#region chAllPropertyCategories_Click

		private void chAllPropertyCategories_CheckedChanged(object sender, System.EventArgs e)
		{
			// Update the enabled status of the Category boxes to match that of this control...
			this.liCategories.Enabled = false == this.chAllPropertyCategories.Checked;	

			// Check the status of our Perform Layout Action Button...
			this.SetPerformLayoutActionButtonEnabledStatus();
		}

		#endregion //chAllPropertyCategories_Click

		#region tabManageLayouts_SelectedTabChanged
		private void tabManageLayouts_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			switch (this.tabManageLayouts.SelectedTab.Key)
			{
				case "ResetLayout":
					this.lblDestLayout.Visible			= false;
					this.destLayoutPicker.Visible		= false;
					this.cmdPerformLayoutAction.Text	= "Reset Layout";
					this.lblPropertyCategories.Text		= "Categories To Reset";
					this.lblSourceLayout.Text			= "Layout To Reset";
					
					this.layoutAction = LayoutAction.Reset;

					// A reset hides the destination picker, so a Display Layout choice left there
					// is cleared so it no longer blocks the source.
					if (this.destLayoutPicker.SelectedLayoutSourceOption == LayoutSource.DisplayLayout)
						this.destLayoutPicker.SelectedLayoutSourceOption = LayoutSource.None;

					// With the destination hidden, the source may again pick Display Layout, which
					// LayoutSourceChanged may have disabled during a copy.
					this.sourceLayoutPicker.EnableLayoutSourceOption(LayoutSource.DisplayLayout);
					break;

				case "CopyLayout":
					this.lblDestLayout.Visible			= true;
					this.destLayoutPicker.Visible		= true;
					this.cmdPerformLayoutAction.Text	= "Copy Layout";
					this.lblPropertyCategories.Text		= "Categories To Copy";
					this.lblSourceLayout.Text			= "Source Layout";
					this.layoutAction					= LayoutAction.Copy;
					break;
			}

			// Check the status of our Perform Layout Action Button...
			this.SetPerformLayoutActionButtonEnabledStatus();
		}
		#endregion tabManageLayouts_SelectedTabChanged

		#region LayoutSourceChanged

		private void LayoutSourceChanged(object sender, EventArgs e)
		{
			// Skips nested calls that happen while this handler is changing the other picker's
			// option.
			if ( this.inLayoutSourceChangedEvent )
				return;

			try
			{
				this.inLayoutSourceChangedEvent = true;

				// Are we changing the Source Layout Picker?
				if (sender == this.sourceLayoutPicker)
				{
					// Keeps the two pickers from both pointing at the display layout, since a copy
					// would then have the same object as source and destination.
					if (this.sourceLayoutPicker.SelectedLayoutSourceOption == LayoutSource.DisplayLayout)
					{
						// The Destination picker wants to use the same must be reset...
						if (this.destLayoutPicker.SelectedLayoutSourceOption == this.sourceLayoutPicker.SelectedLayoutSourceOption)
							this.destLayoutPicker.SelectedLayoutSourceOption = LayoutSource.None;

						// The Destination Picker cannot select the same option...
						this.destLayoutPicker.DisableLayoutSourceOption(this.sourceLayoutPicker.SelectedLayoutSourceOption, true);
					}
					else
					{
						// Indicate that the Destination Picker may select Display Layout for its Layout Source Option...
						this.destLayoutPicker.EnableLayoutSourceOption(LayoutSource.DisplayLayout);
					}
				}
				else
				{
					// Same rule as above, applied to the source picker when the destination picker
					// changes.
					if (this.destLayoutPicker.SelectedLayoutSourceOption == LayoutSource.DisplayLayout)
					{
						// The Source Layout Picker wants to use the same Source, so we need to reset it...
						if (this.destLayoutPicker.SelectedLayoutSourceOption == this.sourceLayoutPicker.SelectedLayoutSourceOption)
							this.sourceLayoutPicker.SelectedLayoutSourceOption = LayoutSource.None;

						// The Source Layout Picker cannot select the same option...
						this.sourceLayoutPicker.DisableLayoutSourceOption(this.destLayoutPicker.SelectedLayoutSourceOption, true);
					}
					else
					{
						// Indicate that the Source Layout Picker may select Display Layout for its Layout Source Option...
						this.sourceLayoutPicker.EnableLayoutSourceOption(LayoutSource.DisplayLayout);
					}
				}
			}
			finally
			{
				this.inLayoutSourceChangedEvent = false;
			}
		}

		#endregion //LayoutSourceChanged

        #region layoutPicker_DirtyStateChanged

		private void layoutPicker_DirtyStateChanged(object sender, EventArgs e)
        {
			// Check the status of our Perform Layout Action Button...
			this.SetPerformLayoutActionButtonEnabledStatus();
        }

        #endregion //layoutPicker_DirtyStateChanged

		#region liCategories_ItemCheck

		/// <summary>
		/// BeginInvoke queues the refresh on the control's message loop, so it runs after the list
		/// has committed the new check state.
		/// </summary>
		private void liCategories_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// The ItemCheck event is fired before the CheckedItems is updated to indicate the checked state of the topmost item (us).  As a 
			// result, our logic is off.  For example, if none of the items are checked and the user clicks the checkbox for the first item,
			// we need to check if any items are checked, and at the time we are called the CheckItems indicates none are checked when in
			// fact the one with focus is.  To resolve this, we'll invoke the action function after the processing is complete.
			this.BeginInvoke(new MethodInvoker(this.SetPerformLayoutActionButtonEnabledStatus));
		}

		#endregion //liCategories_ItemCheck
        
		#region cmdPerformLayoutAction_Click

		private void cmdPerformLayoutAction_Click(object sender, System.EventArgs e)
		{
			string	location	= string.Empty;
			string	message		= string.Empty;

			if (this.LayoutActionIsCopy)
			{
				location	= "Confirm Copy Layout";
				message		= "Are you sure you want to copy the layout?";
			}
			else
			{
				location	= "Confirm Reset Layout";
				message		= "Are you sure you want to reset the layout?";
			}

			// Ask the user if they really mean for the operation to occur...
			DialogResult	dialogResult = MessageBox.Show(this.FindForm(), message,
															location, MessageBoxButtons.YesNo, 
															MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );

			// Only an explicit No cancels; Yes continues.
			if (dialogResult == DialogResult.No)
				return;

			// Make sure we can get at the source layout...
			UltraGridLayout		sourceLayout = this.sourceLayoutPicker.SelectedLayout;

			// The action cannot run without a source layout, so a warning that names the current
			// mode is shown instead.
			if (null == sourceLayout)
			{
				string	temp = string.Empty;

				if (this.LayoutActionIsCopy)
				{
					temp = "Can't copy layout - unable to establish source layout!";
				}
				else
				{
					temp = "Can't reset layout - unable to establish source layout!";
				}

				MessageBox.Show(this.FindForm(), temp,
								"Source Layout Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			if (this.LayoutActionIsReset)
			{
				// Initiate the reset operation...
				this.ResetLayout(sourceLayout);
			}
			else
			{
				// The destination may be null; CopyLayout handles a null destination only for a
				// new Layouts collection entry.
				UltraGridLayout		destLayout = this.destLayoutPicker.SelectedLayout;

				// Initiate the copy operation...
				this.CopyLayout(sourceLayout, destLayout);
			}
		}

		#endregion //cmdPerformLayoutAction_Click
        
		#endregion //Event Handlers...
	}
}
