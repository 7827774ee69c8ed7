/*
 * Drives a six-step wizard that reconfigures an UltraGridBase at design time. Each step is a tab
 * of tabMain: Data, Look, Feature Picker, Appearance Browser, Bands and Columns, Finish. Work
 * happens on a private UltraGrid, GridWork, which is seeded from the designed grid on Load. Each
 * step's pane edits GridWork or a preview grid. Next commits the step into GridWork and stores a
 * snapshot for that step, and Previous restores the snapshot of the step being returned to. The
 * designed grid is changed only by UpdateControlBeingDesigned, which runs on Finish or when the
 * user answers Yes to the save prompt on close.
 */
#region Using directives

using System;

using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Reflection;


using Infragistics.Win.UltraWinTree;


using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;



using Infragistics.Win.UltraWinTabControl;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
    internal class QuickStartControl : System.Windows.Forms.UserControl
    {
        #region Constants

            /// <summary>
            /// Must equal the number of tabs in tabMain: isStepDirty has one bit per tab, and
            /// endOfStepSnapShots is sized from this value.
            /// </summary>
            private static int TOTAL_STEPS = 6;

		#region tabPage designations (we'll store keys in these tabpage, as it lets us reorder the pages without affecting the code)

			/// <summary>
			/// Keys for tabMain. They match the Key values given to the tabs in
			/// InitializeComponent, so navigation goes by key rather than by page position.
			/// </summary>
			private static readonly string TABPAGE_DATA						   = "A";
			private static readonly string TABPAGE_LOOK						   = "B";
			private static readonly string TABPAGE_FEATURE_PICKER			   = "C";
			private static readonly string TABPAGE_APPEARANCE_BROWSER		   = "D";
			private static readonly string TABPAGE_BANDS_AND_COLUMNS		   = "E";
			private static readonly string TABPAGE_FINISH					   = "F";
			/// <summary>
			/// Keys for the inner tabQuickStartDataStructure control. They reuse the letters of the
			/// outer keys but belong to a different tab collection.
			/// </summary>
			private static readonly string QUICKSTART_DATADESIGN_TABPAGE_NONE	= "A";
			private static readonly string QUICKSTART_DATADESIGN_TABPAGE_MANUAL	= "B";
			private static readonly string QUICKSTART_DATADESIGN_TABPAGE_BIND	= "C";
			private static readonly string QUICKSTART_DATADESIGN_TABPAGE_NOSTRUCTURE = "D";

        #endregion // tabPage designations

        #region data design options

            /// <summary>
            /// DataValue of each coDataDesignOptions item. Initialize adds the items in this order,
            /// so the value also equals the item's index, and option NONE sits at index 0.
            /// </summary>
            private const int DATADESIGN_OPTION_NONE           = 0;
			private const int DATADESIGN_OPTION_CREATE_DATASOURCE = 1;
            private const int DATADESIGN_OPTION_MANUAL         = 2;
            private const int DATADESIGN_OPTION_BIND           = 3;
            private const int DATADESIGN_OPTION_NOSTRUCTURE    = 4;
            
        #endregion // data design options

        #endregion // Constants

        #region Control declarations
            #region NAV panel and its component controls
            private System.Windows.Forms.Panel pnlQuickStartNavButtons;
            private Infragistics.Win.Misc.UltraButton cmdFinish;
            private Infragistics.Win.Misc.UltraButton cmdNext;
            private Infragistics.Win.Misc.UltraButton cmdPrevious;
			private Infragistics.Win.Misc.UltraButton cmdInitializeStructureFromDataSource;
			
            #endregion // NAV panel and its component controls

		
            #region Panels w/images for each page
            private System.Windows.Forms.Panel panel1;
		
			#endregion // Panels w/images for each page

			#region QuickStart Steps at a glance page/section
			private Infragistics.Win.Misc.UltraLabel				lblQuickStartStep1_3;
			private Infragistics.Win.UltraLabelEx					lblQuickStartStep1_2;
			#endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
		private System.Windows.Forms.Label label23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor coDataDesignOptions;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabQuickStartDataStructure;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
		private System.Windows.Forms.Panel pnlQuickStartEditDataStructure;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
		private System.Windows.Forms.Label label14;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
		private Infragistics.Win.Misc.UltraLabel lblNoDataStructureDefined;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
		private Infragistics.Win.UltraWinTree.UltraTree treeDataSourceStructurePreview;
		private Infragistics.Shared.UltraPropPagePropertyGrid pgSelectDataSource;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraLabelEx lblSelectDataSource;
		private Infragistics.Win.UltraLabelEx lblPreviewDataSource;
		private System.Windows.Forms.Panel pnlPresetLeft;
		private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel pnlPresetPreview;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridPresetPreview;
        /* begin: qs control declarations */
		private System.Windows.Forms.ImageList imageListPresets;
        /* end: qs control declarations */
		private System.Windows.Forms.PictureBox pictureBox5;
		private Infragistics.Win.Misc.UltraButton cmdInitializeStructureFromDataSourceAgain;
		private Infragistics.Win.UltraLabelEx lblTitle;
		private Infragistics.Win.Misc.UltraButton cmdPreferences;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private System.Windows.Forms.ImageList imageListPresets2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraLabelEx ultraLabelEx1;
		private System.Windows.Forms.PictureBox pictureBox6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        #endregion // Control declarations

		#region Control member variables and properties

            // Member variables
            //
			/* begin: member variables */
			private System.Windows.Forms.Panel pnlSeparatePresets;
			private System.Windows.Forms.Panel pnlCombinedPresets;
			private Infragistics.Win.UltraWinEditors.UltraComboEditor coPresetsLook;
			private System.Windows.Forms.Label lblLookPresets;
			private Infragistics.Win.UltraWinEditors.UltraComboEditor coPresetsCombined;
			private System.Windows.Forms.Label lblCombinedPresets;
			private System.Windows.Forms.Label lblBehaviorPresets;
			private Infragistics.Win.UltraWinEditors.UltraOptionSet optSeparatePresets;
			private Infragistics.Win.UltraWinEditors.UltraOptionSet optCombinedPresets;
			private Infragistics.Win.UltraWinEditors.UltraComboEditor coPresetsBehavior;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
			private System.Windows.Forms.Panel panel3;
			private System.Windows.Forms.PictureBox pictureBox9;
			private System.Windows.Forms.Panel panel4;
			private AppearanceBrowserPageControl appearanceBrowserPageControl1;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
			private System.Windows.Forms.Panel panel5;
			private System.Windows.Forms.PictureBox pictureBox10;
			private Infragistics.Win.Misc.UltraLabel ultraLabel14;
			private System.Windows.Forms.Panel panel6;
			private BandsAndColumnsPageControl bandsAndColumnsPageControl1;
			private System.Windows.Forms.Panel panel7;
			private System.Windows.Forms.PictureBox pictureBox11;
			private Infragistics.Win.Misc.UltraLabel ultraLabel15;
			private System.Windows.Forms.Panel panel8;
			private Infragistics.Win.UltraLabelEx lblQuickStartStep3_2;
			private Infragistics.Win.UltraLabelEx lblQuickStartStep5_2;
			private Infragistics.Win.UltraLabelEx lblQuickStartStep2_2;
			private Infragistics.Win.UltraLabelEx lblQuickStartStep4_2;
			private Infragistics.Win.UltraLabelEx lblQuickStartStep6_2;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep3_3;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep5_3;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep2_3;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep4_3;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep6_3;
			private FeaturePickerPageControl featurePickerPageControl1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep1_1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep2_1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep3_1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep4_1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep5_1;
			private Infragistics.Win.Misc.UltraLabel lblQuickStartStep6_1;
			private Infragistics.Win.Misc.UltraLabel lblDefineSchemaManualllyPrompt_1;
			private Infragistics.Win.Misc.UltraLabel lblDefineSchemaManualllyPrompt_2;
			private Infragistics.Win.Misc.UltraLabel lblAppearanceBrowserPrompt;
			private System.Windows.Forms.ToolTip toolTip1;
			/// <summary>
			/// Guards the one-time work in Initialize, so later calls only reset the data pane and
			/// reselect the Data tab.
			/// </summary>
			bool initialized;
			/// <summary>
			/// Set in the Load handler. Tab changes before then, such as the one made from the
			/// constructor, skip TabFadeOut.
			/// </summary>
			bool controlLoaded;
			private Infragistics.Win.UltraWinGrid.UltraGridBase gridBeingDesigned;
			private Infragistics.Win.UltraWinGrid.UltraGrid gridWork;
			/// <summary>
			/// Set when any step has changed something that must be written back. Assigning the
			/// field directly, as several handlers do, skips the nav button refresh that the
			/// IsDirty property performs.
			/// </summary>
			private bool isDirty = false;
			/// <summary>
			/// One bit per tab, indexed by the tab's Index. The bit is set by the pane dirty events
			/// and by data-source selection, and cmdNext_Click clears it for the step that is
			/// entered.
			/// </summary>
			private BitArray isStepDirty = new BitArray(TOTAL_STEPS, false);
			private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource;
			private Infragistics.Win.UltraWinDataSource.Design.UltraDataSourceDesignerControl ultraDataSourceDesignerControl;
			private DataPropertiesSurrogate dataPropertiesSurrogate;
			/// <summary>
			/// Data source chosen on the Data step. It is the in-memory ultraDataSource for the
			/// create and manual options, the surrogate's DataSource for the bind option, and null
			/// otherwise.
			/// </summary>
			private object selectedDataSource = null;
			private string selectedDataMember = string.Empty;
			private bool lookPaneInitialized = false;
			private UltraGridDesignerDialog designerDialog = null;
			/// <summary>
			/// Four slots, for the Data, Look, Feature Picker and Appearance Browser steps (indices
			/// 0 to 3). Leaving Bands and Columns (index 4) is beyond the array, so no snapshot is
			/// taken for it.
			/// </summary>
			private Infragistics.Win.UltraWinGrid.UltraGrid[] endOfStepSnapShots = new Infragistics.Win.UltraWinGrid.UltraGrid[TOTAL_STEPS - 2];  //minus 2 - one for initial layout, one for last step (you can't get past the last step)
			/// <summary>
			/// Created on first use by DummyDataSource. It gives the look preview a structure when
			/// no real data source has been chosen.
			/// </summary>
			private Infragistics.Win.UltraWinDataSource.UltraDataSource dummyDataSource;
			/* end: member variables */
		
            #region Properties
            
				private Infragistics.Win.UltraWinDataSource.UltraDataSource DummyDataSource
				{
					// Creates the dummy source on the first read and returns the same instance
					// afterward. Dispose releases it.
					get
					{
						if( null == dummyDataSource )
							dummyDataSource = Utility.GetDummyUltraDataSource( 3, 10 );

						return dummyDataSource;
					}

				}

                /// <summary>
                /// The grid that every step commits into and that the snapshots copy from and into.
                /// It is created on the first read, so it must not be read before gridBeingDesigned
                /// has been set.
                /// </summary>
                private Infragistics.Win.UltraWinGrid.UltraGridBase GridWork
                {
                    // The new grid borrows the BindingContext of the form that hosts the designed
                    // grid. When that grid has no form, it gets a fresh BindingContext, so data
                    // binding always has a context to resolve against.
                    get
                    {
                        if( null == gridWork )
                        {
                            //
                            // gridWork is the designtime internal grid that the bands and columns dialog writes it's settings to, as well as a snapshot of style options at the end of each step for when the user does a PREVIOUS
                            //
                            gridWork = new UltraGrid();

                            //
                            // This is HOPEFULLY a bit of a hack. In order to bind to our data structure as we make night time happen in the UG1 Designer, we need the UltraGrid's BindingContext
                            // to find our underlying table's BindingManager.  Since the base class for our gridWork instances which are of type UltraGridBase has no moral right to the instance
                            // variable, we'll sneakily go around and set it's BindingContext to the BindingContext of our form
                            //
							if ( this.gridBeingDesigned.FindForm() != null )
								gridWork.BindingContext = gridBeingDesigned.FindForm().BindingContext;
							else
								gridWork.BindingContext = new BindingContext();
                        }

                        return gridWork;
                    }
                }

                private bool IsDirty
                {
                    get { return isDirty; }
                    // Every assignment through the property also refreshes Previous and Next. On
                    // the Data step this is what enables Next once a data source has been picked.
                    set
                    {
                        isDirty = value;
                        SetNavButtonsEnabledStatus();
                    }
                }

                /// <summary>
                /// Reads and writes the bit of the currently selected tab, so a tab must be
                /// selected when it is used.
                /// </summary>
                private bool IsStepDirty
                {
                    get { return isStepDirty[ tabMain.SelectedTab.Index ]; }
                    set { isStepDirty[ tabMain.SelectedTab.Index ] = value; }
                }

                /// <summary>
                /// Casts the DataValue of the selected item, which Initialize always adds as one of
                /// the integer option constants.
                /// </summary>
                private int SelectedDataDesignOption
                {
                    get { return (int)coDataDesignOptions.SelectedItem.DataValue; }
                }

                private bool StepIsData
                {
                    get
                    {
                        // Each StepIs* property returns false, rather than throwing, while tabMain
                        // or its selection is missing.
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_DATA );
                    }
                }

                private bool StepIsFeaturePicker
                {
                    get
                    {
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_FEATURE_PICKER );
                    }
                }

                private bool StepIsLook
                {
                    get
                    {
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_LOOK );
                    }
                }

                private bool StepIsAppearanceBrowser
                {
                    get
                    {
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_APPEARANCE_BROWSER );
                    }
                }

                private bool StepIsBandsAndColumns
                {
                    get
                    {
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_BANDS_AND_COLUMNS );
                    }
                }

                private bool StepIsFinish
                {
                    get
                    {
                        return (null != tabMain) &&
							   (null != tabMain.SelectedTab) &&
							   (tabMain.SelectedTab.Key == TABPAGE_FINISH );
                    }
                }

                /// <summary>
                /// Decides whether Next is enabled on the Data step. For the create and manual
                /// options it reports the designer control's dirty state, so Next stays disabled
                /// until the schema has been edited. For bind it requires a chosen DataSource. For
                /// no structure it is always true. For NONE, and for any value outside these cases,
                /// it returns false.
                /// </summary>
                private bool DataPaneDataEntryComplete
                {
                    get
                    {
                        switch( this.SelectedDataDesignOption )
                        {
                            case DATADESIGN_OPTION_NONE:
                                return false;
							case DATADESIGN_OPTION_CREATE_DATASOURCE:
                            case DATADESIGN_OPTION_MANUAL:
                                return this.ultraDataSourceDesignerControl.IsDirty;
                            case DATADESIGN_OPTION_BIND:
                                return ( null != this.dataPropertiesSurrogate ) && ( null != this.dataPropertiesSurrogate.DataSource );
                            case DATADESIGN_OPTION_NOSTRUCTURE:
                                return true;
                        }

                        return false;
                    }
                }
            #endregion // Properties
            #endregion // Control member variables and properties

        #region Construction / Destruction

        /// <summary>
        /// The two fields must be set before Initialize runs, because Initialize uses
        /// gridBeingDesigned to pick the title and to set up both page controls.
        /// </summary>
        internal QuickStartControl( UltraGridBase gridBeingDesigned, UltraGridDesignerDialog designerDialog )
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			((IGridDesignInfo)this.gridPresetPreview).DesignMode = true;
			this.gridBeingDesigned = gridBeingDesigned;
			this.designerDialog = designerDialog;
			this.Initialize();

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// The designer control's DirtyStateChanged handler is removed before it is disposed.
			// The data sources, GridWork and the snapshots are created by this class rather than
			// by InitializeComponent, so they are not in components and are released here one by
			// one.
			if( disposing )
			{
				if ( null != ultraDataSourceDesignerControl )
				{
					ultraDataSourceDesignerControl.DirtyStateChanged -= new UltraDataSourceDesignerControl.DirtyStateChangedEventHandler( this.OnDataSourceDesignerControlDirtyStateChanged );
					ultraDataSourceDesignerControl.Dispose();
					ultraDataSourceDesignerControl = null;
				}

				if ( null != ultraDataSource )
				{
					ultraDataSource.Dispose();
					ultraDataSource = null;
				}

				if ( null != dummyDataSource )
				{
					dummyDataSource.Dispose();
					dummyDataSource = null;
				}


				if ( null != gridWork )
				{
					gridWork.Dispose();
					gridWork = null;
				}

				// Snapshot slots are filled only for steps the user has left with Next, so some
				// slots may still be null.
				for(int x = 0; x < endOfStepSnapShots.Length; x ++)
				{
					if ( null != endOfStepSnapShots[ x ] )
					{
						endOfStepSnapShots[ x ].Dispose();
						endOfStepSnapShots[ x ] = null;
					}

				}

				if( components != null )
					components.Dispose();

			}
            base.Dispose( disposing );
        }
        #endregion // Construction / Destruction

        #region Control Initialization

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
				this.components = new System.ComponentModel.Container();
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QuickStartControl));
				Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
				Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
				Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
				this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.pictureBox7 = new System.Windows.Forms.PictureBox();
				this.pnlQuickStartEditDataStructure = new System.Windows.Forms.Panel();
				this.cmdInitializeStructureFromDataSource = new Infragistics.Win.Misc.UltraButton();
				this.lblDefineSchemaManualllyPrompt_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblDefineSchemaManualllyPrompt_2 = new Infragistics.Win.Misc.UltraLabel();
				this.pictureBox1 = new System.Windows.Forms.PictureBox();
				this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.label14 = new System.Windows.Forms.Label();
				this.treeDataSourceStructurePreview = new Infragistics.Win.UltraWinTree.UltraTree();
				this.imageList1 = new System.Windows.Forms.ImageList(this.components);
				this.pgSelectDataSource = new Infragistics.Shared.UltraPropPagePropertyGrid();
				this.lblSelectDataSource = new Infragistics.Win.UltraLabelEx();
				this.lblPreviewDataSource = new Infragistics.Win.UltraLabelEx();
				this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.lblNoDataStructureDefined = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.label23 = new System.Windows.Forms.Label();
				this.coDataDesignOptions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.tabQuickStartDataStructure = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
				this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
				this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.pnlPresetPreview = new System.Windows.Forms.Panel();
				this.gridPresetPreview = new Infragistics.Win.UltraWinGrid.UltraGrid();
				this.splitter1 = new System.Windows.Forms.Splitter();
				this.pnlPresetLeft = new System.Windows.Forms.Panel();
				this.pnlCombinedPresets = new System.Windows.Forms.Panel();
				this.coPresetsCombined = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.imageListPresets2 = new System.Windows.Forms.ImageList(this.components);
				this.lblCombinedPresets = new System.Windows.Forms.Label();
				this.optSeparatePresets = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
				this.pnlSeparatePresets = new System.Windows.Forms.Panel();
				this.coPresetsBehavior = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.lblBehaviorPresets = new System.Windows.Forms.Label();
				this.coPresetsLook = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.lblLookPresets = new System.Windows.Forms.Label();
				this.optCombinedPresets = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
				this.panel2 = new System.Windows.Forms.Panel();
				this.pictureBox19 = new System.Windows.Forms.PictureBox();
				this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.panel8 = new System.Windows.Forms.Panel();
				this.featurePickerPageControl1 = new Infragistics.Win.UltraWinGrid.Design.FeaturePickerPageControl();
				this.panel7 = new System.Windows.Forms.Panel();
				this.pictureBox11 = new System.Windows.Forms.PictureBox();
				this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.panel4 = new System.Windows.Forms.Panel();
				this.appearanceBrowserPageControl1 = new Infragistics.Win.UltraWinGrid.Design.AppearanceBrowserPageControl();
				this.panel3 = new System.Windows.Forms.Panel();
				this.pictureBox9 = new System.Windows.Forms.PictureBox();
				this.lblAppearanceBrowserPrompt = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.panel6 = new System.Windows.Forms.Panel();
				this.bandsAndColumnsPageControl1 = new Infragistics.Win.UltraWinGrid.Design.BandsAndColumnsPageControl();
				this.panel5 = new System.Windows.Forms.Panel();
				this.pictureBox10 = new System.Windows.Forms.PictureBox();
				this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
				this.pictureBox5 = new System.Windows.Forms.PictureBox();
				this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabelEx1 = new Infragistics.Win.UltraLabelEx();
				this.pictureBox6 = new System.Windows.Forms.PictureBox();
				this.imageListPresets = new System.Windows.Forms.ImageList(this.components);
				this.panel1 = new System.Windows.Forms.Panel();
				this.lblQuickStartStep6_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep5_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep4_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep3_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep2_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep1_1 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep6_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep6_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep4_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep4_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep2_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep2_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep1_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep1_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep3_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblQuickStartStep3_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep5_2 = new Infragistics.Win.UltraLabelEx();
				this.lblQuickStartStep5_3 = new Infragistics.Win.Misc.UltraLabel();
				this.lblTitle = new Infragistics.Win.UltraLabelEx();
				this.pnlQuickStartNavButtons = new System.Windows.Forms.Panel();
				this.cmdPreferences = new Infragistics.Win.Misc.UltraButton();
				this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
				this.cmdNext = new Infragistics.Win.Misc.UltraButton();
				this.cmdPrevious = new Infragistics.Win.Misc.UltraButton();
				this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
				this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
				this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
				this.ultraTabPageControl24.SuspendLayout();
				this.ultraTabPageControl25.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.treeDataSourceStructurePreview)).BeginInit();
				this.ultraTabPageControl26.SuspendLayout();
				this.ultraTabPageControl21.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.coDataDesignOptions)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tabQuickStartDataStructure)).BeginInit();
				this.tabQuickStartDataStructure.SuspendLayout();
				this.ultraTabPageControl22.SuspendLayout();
				this.pnlPresetPreview.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).BeginInit();
				this.pnlPresetLeft.SuspendLayout();
				this.pnlCombinedPresets.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.coPresetsCombined)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.optSeparatePresets)).BeginInit();
				this.pnlSeparatePresets.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.coPresetsBehavior)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.coPresetsLook)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.optCombinedPresets)).BeginInit();
				this.panel2.SuspendLayout();
				this.ultraTabPageControl2.SuspendLayout();
				this.panel8.SuspendLayout();
				this.panel7.SuspendLayout();
				this.ultraTabPageControl1.SuspendLayout();
				this.panel4.SuspendLayout();
				this.panel3.SuspendLayout();
				this.ultraTabPageControl3.SuspendLayout();
				this.panel6.SuspendLayout();
				this.panel5.SuspendLayout();
				this.ultraTabPageControl23.SuspendLayout();
				this.panel1.SuspendLayout();
				this.pnlQuickStartNavButtons.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
				this.tabMain.SuspendLayout();
				this.SuspendLayout();
				// 
				// ultraTabPageControl27
				// 
				this.ultraTabPageControl27.Name = "ultraTabPageControl27";
				this.ultraTabPageControl27.Size = new System.Drawing.Size(832, 288);
				// 
				// ultraTabPageControl24
				// 
				this.ultraTabPageControl24.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.pictureBox7,
																									this.pnlQuickStartEditDataStructure,
																									this.cmdInitializeStructureFromDataSource,
																									this.lblDefineSchemaManualllyPrompt_1,
																									this.lblDefineSchemaManualllyPrompt_2,
																									this.pictureBox1});
				this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl24.Name = "ultraTabPageControl24";
				this.ultraTabPageControl24.Size = new System.Drawing.Size(832, 288);
				// 
				// pictureBox7
				// 
				this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
				this.pictureBox7.Location = new System.Drawing.Point(0, 8);
				this.pictureBox7.Name = "pictureBox7";
				this.pictureBox7.Size = new System.Drawing.Size(16, 16);
				this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox7.TabIndex = 30;
				this.pictureBox7.TabStop = false;
				// 
				// pnlQuickStartEditDataStructure
				// 
				this.pnlQuickStartEditDataStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.pnlQuickStartEditDataStructure.BackColor = System.Drawing.SystemColors.Control;
				this.pnlQuickStartEditDataStructure.Location = new System.Drawing.Point(0, 96);
				this.pnlQuickStartEditDataStructure.Name = "pnlQuickStartEditDataStructure";
				this.pnlQuickStartEditDataStructure.Size = new System.Drawing.Size(832, 156);
				this.pnlQuickStartEditDataStructure.TabIndex = 29;
				// 
				// cmdInitializeStructureFromDataSource
				// 
				this.cmdInitializeStructureFromDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.cmdInitializeStructureFromDataSource.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
				this.cmdInitializeStructureFromDataSource.Location = new System.Drawing.Point(0, 258);
				this.cmdInitializeStructureFromDataSource.Name = "cmdInitializeStructureFromDataSource";
				this.cmdInitializeStructureFromDataSource.Size = new System.Drawing.Size(328, 24);
				this.cmdInitializeStructureFromDataSource.TabIndex = 28;
				this.cmdInitializeStructureFromDataSource.Text = "Initialize the structure from a DataSource...";
				this.cmdInitializeStructureFromDataSource.Click += new System.EventHandler(this.cmdInitializeStructureFromDataSource_Click);
				// 
				// lblDefineSchemaManualllyPrompt_1
				// 
				this.lblDefineSchemaManualllyPrompt_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.lblDefineSchemaManualllyPrompt_1.Location = new System.Drawing.Point(16, 8);
				this.lblDefineSchemaManualllyPrompt_1.Name = "lblDefineSchemaManualllyPrompt_1";
				this.lblDefineSchemaManualllyPrompt_1.Size = new System.Drawing.Size(808, 40);
				this.lblDefineSchemaManualllyPrompt_1.TabIndex = 0;
				this.lblDefineSchemaManualllyPrompt_1.Text = "Add, modify or remove bands and columns below to describe the schema of the data " +
					"that the grid will be bound to at runtime.  This will enable you to set band and" +
					" column properties of the control at designtime without having to bind to a Dat" +
					"aSource.";
				// 
				// lblDefineSchemaManualllyPrompt_2
				// 
				this.lblDefineSchemaManualllyPrompt_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.lblDefineSchemaManualllyPrompt_2.Location = new System.Drawing.Point(16, 56);
				this.lblDefineSchemaManualllyPrompt_2.Name = "lblDefineSchemaManualllyPrompt_2";
				this.lblDefineSchemaManualllyPrompt_2.Size = new System.Drawing.Size(808, 40);
				this.lblDefineSchemaManualllyPrompt_2.TabIndex = 0;
				this.lblDefineSchemaManualllyPrompt_2.Text = @"Note that you will still need to set the DataSource property of the control in code to provide the actual data at runtime.  The bands and columns you define below will be 'matched up' via their respective keys to the bands and columns in the DataSource at runtime.";
				// 
				// pictureBox1
				// 
				this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
				this.pictureBox1.Location = new System.Drawing.Point(0, 56);
				this.pictureBox1.Name = "pictureBox1";
				this.pictureBox1.Size = new System.Drawing.Size(16, 16);
				this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox1.TabIndex = 30;
				this.pictureBox1.TabStop = false;
				// 
				// ultraTabPageControl25
				// 
				this.ultraTabPageControl25.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.label14,
																									this.treeDataSourceStructurePreview,
																									this.pgSelectDataSource,
																									this.lblSelectDataSource,
																									this.lblPreviewDataSource,
																									this.ultraLabel8});
				this.ultraTabPageControl25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl25.Name = "ultraTabPageControl25";
				this.ultraTabPageControl25.Size = new System.Drawing.Size(832, 288);
				// 
				// label14
				// 
				this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left)));
				this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.label14.Location = new System.Drawing.Point(304, 16);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(1, 248);
				this.label14.TabIndex = 65;
				// 
				// treeDataSourceStructurePreview
				// 
				this.treeDataSourceStructurePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.treeDataSourceStructurePreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.treeDataSourceStructurePreview.ImageList = this.imageList1;
				this.treeDataSourceStructurePreview.Location = new System.Drawing.Point(320, 48);
				this.treeDataSourceStructurePreview.Name = "treeDataSourceStructurePreview";
				this.treeDataSourceStructurePreview.Size = new System.Drawing.Size(512, 216);
				this.treeDataSourceStructurePreview.TabIndex = 64;
				// 
				// imageList1
				// 
				this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
				this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
				this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
				this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
				// 
				// pgSelectDataSource
				// 
				this.pgSelectDataSource.CommandsBackColor = System.Drawing.SystemColors.Window;
				this.pgSelectDataSource.CommandsVisibleIfAvailable = true;
				this.pgSelectDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.pgSelectDataSource.HelpVisible = false;
				this.pgSelectDataSource.LargeButtons = false;
				this.pgSelectDataSource.LineColor = System.Drawing.SystemColors.ScrollBar;
				this.pgSelectDataSource.Location = new System.Drawing.Point(0, 48);
				this.pgSelectDataSource.Name = "pgSelectDataSource";
				this.pgSelectDataSource.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
				this.pgSelectDataSource.Size = new System.Drawing.Size(288, 56);
				this.pgSelectDataSource.TabIndex = 61;
				this.pgSelectDataSource.Text = "PropertyGrid";
				this.pgSelectDataSource.ToolbarVisible = false;
				this.pgSelectDataSource.ViewBackColor = System.Drawing.SystemColors.Window;
				this.pgSelectDataSource.ViewForeColor = System.Drawing.SystemColors.WindowText;
				this.pgSelectDataSource.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSelectDataSource_PropertyValueChanged);
				// 
				// lblSelectDataSource
				// 
				appearance3.FontData.BoldAsString = "True";
				appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblSelectDataSource.Appearance = appearance3;
				this.lblSelectDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblSelectDataSource.Location = new System.Drawing.Point(0, 16);
				this.lblSelectDataSource.Name = "lblSelectDataSource";
				this.lblSelectDataSource.Padding = new System.Drawing.Size(3, 0);
				this.lblSelectDataSource.Size = new System.Drawing.Size(288, 24);
				this.lblSelectDataSource.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblSelectDataSource.TabIndex = 62;
				this.lblSelectDataSource.Text = "Select a DataSource to bind to...";
				// 
				// lblPreviewDataSource
				// 
				this.lblPreviewDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance28.FontData.BoldAsString = "True";
				appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblPreviewDataSource.Appearance = appearance28;
				this.lblPreviewDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblPreviewDataSource.Location = new System.Drawing.Point(320, 16);
				this.lblPreviewDataSource.Name = "lblPreviewDataSource";
				this.lblPreviewDataSource.Padding = new System.Drawing.Size(3, 0);
				this.lblPreviewDataSource.Size = new System.Drawing.Size(512, 24);
				this.lblPreviewDataSource.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblPreviewDataSource.TabIndex = 62;
				this.lblPreviewDataSource.Text = "Preview of the selected DataSource\'s structure";
				// 
				// ultraLabel8
				// 
				this.ultraLabel8.Location = new System.Drawing.Point(8, 128);
				this.ultraLabel8.Name = "ultraLabel8";
				this.ultraLabel8.Size = new System.Drawing.Size(280, 72);
				this.ultraLabel8.TabIndex = 2;
				this.ultraLabel8.Text = "Note: Only data sources on the current form are listed above";
				// 
				// ultraTabPageControl26
				// 
				this.ultraTabPageControl26.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.lblNoDataStructureDefined});
				this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl26.Name = "ultraTabPageControl26";
				this.ultraTabPageControl26.Size = new System.Drawing.Size(832, 288);
				// 
				// lblNoDataStructureDefined
				// 
				this.lblNoDataStructureDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance5.Image = ((object)(resources.GetObject("appearance3.Image")));
				appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
				appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblNoDataStructureDefined.Appearance = appearance5;
				this.lblNoDataStructureDefined.ImageSize = new System.Drawing.Size(32, 32);
				this.lblNoDataStructureDefined.Location = new System.Drawing.Point(120, 80);
				this.lblNoDataStructureDefined.Name = "lblNoDataStructureDefined";
				this.lblNoDataStructureDefined.Size = new System.Drawing.Size(584, 120);
				this.lblNoDataStructureDefined.TabIndex = 28;
				this.lblNoDataStructureDefined.Text = "You have chosen not to define a data schema at this time.  Remember to set the Dat" +
					"aSource property of the control in code.";
				// 
				// ultraTabPageControl21
				// 
				this.ultraTabPageControl21.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.label23,
																									 this.coDataDesignOptions,
																									 this.tabQuickStartDataStructure,
																									 this.ultraLabel1});
				this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl21.Name = "ultraTabPageControl21";
				this.ultraTabPageControl21.Size = new System.Drawing.Size(864, 344);
				// 
				// label23
				// 
				this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.label23.Location = new System.Drawing.Point(16, 56);
				this.label23.Name = "label23";
				this.label23.Size = new System.Drawing.Size(832, 1);
				this.label23.TabIndex = 68;
				// 
				// coDataDesignOptions
				// 
				this.coDataDesignOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.coDataDesignOptions.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				this.coDataDesignOptions.Location = new System.Drawing.Point(16, 24);
				this.coDataDesignOptions.Name = "coDataDesignOptions";
				this.coDataDesignOptions.Size = new System.Drawing.Size(832, 22);
				this.coDataDesignOptions.TabIndex = 67;
				this.coDataDesignOptions.SelectionChanged += new System.EventHandler(this.coDataDesignOptions_SelectionChanged);
				// 
				// tabQuickStartDataStructure
				// 
				this.tabQuickStartDataStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.tabQuickStartDataStructure.Controls.AddRange(new System.Windows.Forms.Control[] {
																										  this.ultraTabSharedControlsPage5,
																										  this.ultraTabPageControl24,
																										  this.ultraTabPageControl25,
																										  this.ultraTabPageControl26,
																										  this.ultraTabPageControl27});
				this.tabQuickStartDataStructure.Location = new System.Drawing.Point(16, 56);
				this.tabQuickStartDataStructure.Name = "tabQuickStartDataStructure";
				this.tabQuickStartDataStructure.SharedControlsPage = this.ultraTabSharedControlsPage5;
				this.tabQuickStartDataStructure.Size = new System.Drawing.Size(832, 288);
				this.tabQuickStartDataStructure.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
				this.tabQuickStartDataStructure.TabIndex = 66;
				ultraTab5.Key = "A";
				ultraTab5.TabPage = this.ultraTabPageControl27;
				ultraTab5.Text = "<no selection>";
				ultraTab6.Key = "B";
				ultraTab6.TabPage = this.ultraTabPageControl24;
				ultraTab6.Text = "Edit data structure";
				ultraTab7.Key = "C";
				ultraTab7.TabPage = this.ultraTabPageControl25;
				ultraTab7.Text = "Bind To DataSource";
				ultraTab8.Key = "D";
				ultraTab8.TabPage = this.ultraTabPageControl26;
				ultraTab8.Text = "No data design";
				this.tabQuickStartDataStructure.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																													 ultraTab5,
																													 ultraTab6,
																													 ultraTab7,
																													 ultraTab8});
				this.tabQuickStartDataStructure.TabsPerRow = 1;
				// 
				// ultraTabSharedControlsPage5
				// 
				this.ultraTabSharedControlsPage5.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
				this.ultraTabSharedControlsPage5.Size = new System.Drawing.Size(832, 288);
				// 
				// ultraLabel1
				// 
				this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance7.FontData.BoldAsString = "True";
				this.ultraLabel1.Appearance = appearance7;
				this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
				this.ultraLabel1.Name = "ultraLabel1";
				this.ultraLabel1.Size = new System.Drawing.Size(808, 16);
				this.ultraLabel1.TabIndex = 0;
				this.ultraLabel1.Text = "To specify the data schema the control should use to generate bands and columns," +
					" I want to...";
				// 
				// ultraTabPageControl22
				// 
				this.ultraTabPageControl22.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.pnlPresetPreview,
																									 this.splitter1,
																									 this.pnlPresetLeft,
																									 this.panel2});
				this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl22.Name = "ultraTabPageControl22";
				this.ultraTabPageControl22.Size = new System.Drawing.Size(864, 344);
				// 
				// pnlPresetPreview
				// 
				this.pnlPresetPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.gridPresetPreview});
				this.pnlPresetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
				this.pnlPresetPreview.DockPadding.Right = 7;
				this.pnlPresetPreview.Location = new System.Drawing.Point(310, 48);
				this.pnlPresetPreview.Name = "pnlPresetPreview";
				this.pnlPresetPreview.Size = new System.Drawing.Size(554, 296);
				this.pnlPresetPreview.TabIndex = 52;
				// 
				// gridPresetPreview
				// 
				this.gridPresetPreview.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
				this.gridPresetPreview.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
				this.gridPresetPreview.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
				this.gridPresetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
				this.gridPresetPreview.Name = "gridPresetPreview";
				this.gridPresetPreview.Size = new System.Drawing.Size(547, 296);
				this.gridPresetPreview.TabIndex = 13;
				// 
				// splitter1
				// 
				this.splitter1.Location = new System.Drawing.Point(304, 48);
				this.splitter1.Name = "splitter1";
				this.splitter1.Size = new System.Drawing.Size(6, 296);
				this.splitter1.TabIndex = 13;
				this.splitter1.TabStop = false;
				// 
				// pnlPresetLeft
				// 
				this.pnlPresetLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.pnlCombinedPresets,
																							this.optSeparatePresets,
																							this.pnlSeparatePresets,
																							this.optCombinedPresets});
				this.pnlPresetLeft.Dock = System.Windows.Forms.DockStyle.Left;
				this.pnlPresetLeft.Location = new System.Drawing.Point(0, 48);
				this.pnlPresetLeft.Name = "pnlPresetLeft";
				this.pnlPresetLeft.Size = new System.Drawing.Size(304, 296);
				this.pnlPresetLeft.TabIndex = 11;
				// 
				// pnlCombinedPresets
				// 
				this.pnlCombinedPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.pnlCombinedPresets.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.coPresetsCombined,
																								  this.lblCombinedPresets});
				this.pnlCombinedPresets.Enabled = false;
				this.pnlCombinedPresets.Location = new System.Drawing.Point(24, 184);
				this.pnlCombinedPresets.Name = "pnlCombinedPresets";
				this.pnlCombinedPresets.Size = new System.Drawing.Size(272, 56);
				this.pnlCombinedPresets.TabIndex = 54;
				// 
				// coPresetsCombined
				// 
				this.coPresetsCombined.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance8.BackColor = System.Drawing.SystemColors.Window;
				appearance8.FontData.BoldAsString = "False";
				appearance8.FontData.ItalicAsString = "False";
				appearance8.FontData.Name = "Tahoma";
				appearance8.FontData.SizeInPoints = 8.25F;
				appearance8.FontData.StrikeoutAsString = "False";
				appearance8.FontData.UnderlineAsString = "False";
				this.coPresetsCombined.Appearance = appearance8;
				this.coPresetsCombined.BackColor = System.Drawing.SystemColors.Window;
				this.coPresetsCombined.DropDownListWidth = -1;
				this.coPresetsCombined.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				this.coPresetsCombined.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.coPresetsCombined.ImageList = this.imageListPresets2;
				this.coPresetsCombined.Location = new System.Drawing.Point(8, 24);
				this.coPresetsCombined.Name = "coPresetsCombined";
				this.coPresetsCombined.Size = new System.Drawing.Size(256, 22);
				this.coPresetsCombined.TabIndex = 51;
				this.coPresetsCombined.ValueChanged += new System.EventHandler(this.coPresetsCombined_ValueChanged);
				// 
				// imageListPresets2
				// 
				this.imageListPresets2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
				this.imageListPresets2.ImageSize = new System.Drawing.Size(28, 13);
				this.imageListPresets2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPresets2.ImageStream")));
				this.imageListPresets2.TransparentColor = System.Drawing.Color.Transparent;
				// 
				// lblCombinedPresets
				// 
				this.lblCombinedPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.lblCombinedPresets.BackColor = System.Drawing.Color.Transparent;
				this.lblCombinedPresets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblCombinedPresets.Location = new System.Drawing.Point(8, 8);
				this.lblCombinedPresets.Name = "lblCombinedPresets";
				this.lblCombinedPresets.Size = new System.Drawing.Size(256, 16);
				this.lblCombinedPresets.TabIndex = 49;
				this.lblCombinedPresets.Text = "&Combined Look and Behavior Presets";
				// 
				// optSeparatePresets
				// 
				this.optSeparatePresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.optSeparatePresets.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
				this.optSeparatePresets.ItemAppearance = appearance10;
				valueListItem1.DataValue = "Default Item";
				valueListItem1.DisplayText = "&Select separate \'Look\' and \'Behavior\' presets";
				this.optSeparatePresets.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																								valueListItem1});
				this.optSeparatePresets.Location = new System.Drawing.Point(16, 16);
				this.optSeparatePresets.Name = "optSeparatePresets";
				this.optSeparatePresets.Size = new System.Drawing.Size(280, 16);
				this.optSeparatePresets.TabIndex = 51;
				this.optSeparatePresets.UseMnemonics = true;
				// 
				// pnlSeparatePresets
				// 
				this.pnlSeparatePresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.pnlSeparatePresets.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.coPresetsBehavior,
																								  this.lblBehaviorPresets,
																								  this.coPresetsLook,
																								  this.lblLookPresets});
				this.pnlSeparatePresets.Enabled = false;
				this.pnlSeparatePresets.Location = new System.Drawing.Point(24, 40);
				this.pnlSeparatePresets.Name = "pnlSeparatePresets";
				this.pnlSeparatePresets.Size = new System.Drawing.Size(272, 104);
				this.pnlSeparatePresets.TabIndex = 53;
				// 
				// coPresetsBehavior
				// 
				this.coPresetsBehavior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance19.BackColor = System.Drawing.SystemColors.Window;
				appearance19.FontData.BoldAsString = "False";
				appearance19.FontData.ItalicAsString = "False";
				appearance19.FontData.Name = "Tahoma";
				appearance19.FontData.SizeInPoints = 8.25F;
				appearance19.FontData.StrikeoutAsString = "False";
				appearance19.FontData.UnderlineAsString = "False";
				this.coPresetsBehavior.Appearance = appearance19;
				this.coPresetsBehavior.BackColor = System.Drawing.SystemColors.Window;
				this.coPresetsBehavior.DropDownListWidth = -1;
				this.coPresetsBehavior.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				this.coPresetsBehavior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.coPresetsBehavior.ImageList = this.imageListPresets2;
				this.coPresetsBehavior.Location = new System.Drawing.Point(8, 72);
				this.coPresetsBehavior.Name = "coPresetsBehavior";
				this.coPresetsBehavior.Size = new System.Drawing.Size(256, 22);
				this.coPresetsBehavior.TabIndex = 53;
				// 
				// lblBehaviorPresets
				// 
				this.lblBehaviorPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.lblBehaviorPresets.BackColor = System.Drawing.Color.Transparent;
				this.lblBehaviorPresets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblBehaviorPresets.Location = new System.Drawing.Point(8, 56);
				this.lblBehaviorPresets.Name = "lblBehaviorPresets";
				this.lblBehaviorPresets.Size = new System.Drawing.Size(256, 16);
				this.lblBehaviorPresets.TabIndex = 52;
				this.lblBehaviorPresets.Text = "&Behavior Presets";
				// 
				// coPresetsLook
				// 
				this.coPresetsLook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance20.BackColor = System.Drawing.SystemColors.Window;
				appearance20.FontData.BoldAsString = "False";
				appearance20.FontData.ItalicAsString = "False";
				appearance20.FontData.Name = "Tahoma";
				appearance20.FontData.SizeInPoints = 8.25F;
				appearance20.FontData.StrikeoutAsString = "False";
				appearance20.FontData.UnderlineAsString = "False";
				this.coPresetsLook.Appearance = appearance20;
				this.coPresetsLook.BackColor = System.Drawing.SystemColors.Window;
				this.coPresetsLook.DropDownListWidth = -1;
				this.coPresetsLook.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				this.coPresetsLook.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.coPresetsLook.ImageList = this.imageListPresets2;
				this.coPresetsLook.Location = new System.Drawing.Point(8, 24);
				this.coPresetsLook.Name = "coPresetsLook";
				this.coPresetsLook.Size = new System.Drawing.Size(256, 22);
				this.coPresetsLook.TabIndex = 51;
				// 
				// lblLookPresets
				// 
				this.lblLookPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.lblLookPresets.BackColor = System.Drawing.Color.Transparent;
				this.lblLookPresets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblLookPresets.Location = new System.Drawing.Point(8, 8);
				this.lblLookPresets.Name = "lblLookPresets";
				this.lblLookPresets.Size = new System.Drawing.Size(256, 16);
				this.lblLookPresets.TabIndex = 49;
				this.lblLookPresets.Text = "&Look Presets";
				// 
				// optCombinedPresets
				// 
				this.optCombinedPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.optCombinedPresets.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
				this.optCombinedPresets.ItemAppearance = appearance21;
				valueListItem2.DataValue = "Default Item";
				valueListItem2.DisplayText = "Select &a combined \'Look\' and \'Behavior\' preset";
				this.optCombinedPresets.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																								valueListItem2});
				this.optCombinedPresets.Location = new System.Drawing.Point(16, 160);
				this.optCombinedPresets.Name = "optCombinedPresets";
				this.optCombinedPresets.Size = new System.Drawing.Size(280, 24);
				this.optCombinedPresets.TabIndex = 52;
				this.optCombinedPresets.UseMnemonics = true;
				// 
				// panel2
				// 
				this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pictureBox19,
																					 this.ultraLabel2});
				this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel2.Name = "panel2";
				this.panel2.Size = new System.Drawing.Size(864, 48);
				this.panel2.TabIndex = 12;
				// 
				// pictureBox19
				// 
				this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
				this.pictureBox19.Location = new System.Drawing.Point(16, 16);
				this.pictureBox19.Name = "pictureBox19";
				this.pictureBox19.Size = new System.Drawing.Size(16, 16);
				this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox19.TabIndex = 27;
				this.pictureBox19.TabStop = false;
				// 
				// ultraLabel2
				// 
				this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel2.Appearance = appearance22;
				this.ultraLabel2.Location = new System.Drawing.Point(32, 5);
				this.ultraLabel2.Name = "ultraLabel2";
				this.ultraLabel2.Size = new System.Drawing.Size(816, 40);
				this.ultraLabel2.TabIndex = 2;
				this.ultraLabel2.Text = "Use the options below to select the type of Presets you want to view.  As you sel" +
					"ect different Presets, they will be previewed on the right.  When you find a Pr" +
					"eset you want to use, click \'Next\' to proceed.";
				// 
				// ultraTabPageControl2
				// 
				this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.panel8,
																									this.panel7});
				this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl2.Name = "ultraTabPageControl2";
				this.ultraTabPageControl2.Size = new System.Drawing.Size(864, 344);
				// 
				// panel8
				// 
				this.panel8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.featurePickerPageControl1});
				this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
				this.panel8.DockPadding.All = 1;
				this.panel8.Location = new System.Drawing.Point(0, 48);
				this.panel8.Name = "panel8";
				this.panel8.Size = new System.Drawing.Size(864, 296);
				this.panel8.TabIndex = 17;
				// 
				// featurePickerPageControl1
				// 
				this.featurePickerPageControl1.BackColor = System.Drawing.SystemColors.Window;
				this.featurePickerPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.featurePickerPageControl1.Location = new System.Drawing.Point(1, 1);
				this.featurePickerPageControl1.Name = "featurePickerPageControl1";
				this.featurePickerPageControl1.Size = new System.Drawing.Size(862, 294);
				this.featurePickerPageControl1.TabIndex = 0;
				this.featurePickerPageControl1.DirtyStateChanged += new System.EventHandler(this.featurePickerPageControl1_DirtyStateChanged);
				// 
				// panel7
				// 
				this.panel7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pictureBox11,
																					 this.ultraLabel15});
				this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel7.Name = "panel7";
				this.panel7.Size = new System.Drawing.Size(864, 48);
				this.panel7.TabIndex = 15;
				// 
				// pictureBox11
				// 
				this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
				this.pictureBox11.Location = new System.Drawing.Point(16, 16);
				this.pictureBox11.Name = "pictureBox11";
				this.pictureBox11.Size = new System.Drawing.Size(16, 16);
				this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox11.TabIndex = 27;
				this.pictureBox11.TabStop = false;
				// 
				// ultraLabel15
				// 
				this.ultraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel15.Appearance = appearance35;
				this.ultraLabel15.Location = new System.Drawing.Point(32, 5);
				this.ultraLabel15.Name = "ultraLabel15";
				this.ultraLabel15.Size = new System.Drawing.Size(816, 40);
				this.ultraLabel15.TabIndex = 2;
				this.ultraLabel15.Text = "Specify which major features you want.  As you change settings they will be previ" +
					"ewed on the right.  When you are done, click \'Next\' to proceed.";
				// 
				// ultraTabPageControl1
				// 
				this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.panel4,
																									this.panel3});
				this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl1.Name = "ultraTabPageControl1";
				this.ultraTabPageControl1.Size = new System.Drawing.Size(864, 344);
				// 
				// panel4
				// 
				this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.appearanceBrowserPageControl1});
				this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
				this.panel4.DockPadding.Left = 2;
				this.panel4.DockPadding.Right = 2;
				this.panel4.Location = new System.Drawing.Point(0, 48);
				this.panel4.Name = "panel4";
				this.panel4.Size = new System.Drawing.Size(864, 296);
				this.panel4.TabIndex = 14;
				// 
				// appearanceBrowserPageControl1
				// 
				this.appearanceBrowserPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.appearanceBrowserPageControl1.Location = new System.Drawing.Point(2, 0);
				this.appearanceBrowserPageControl1.Name = "appearanceBrowserPageControl1";
				this.appearanceBrowserPageControl1.Size = new System.Drawing.Size(860, 296);
				this.appearanceBrowserPageControl1.TabIndex = 0;
				this.appearanceBrowserPageControl1.DirtyStateChanged += new System.EventHandler(this.appearanceBrowserPageControl1_DirtyStateChanged);
				// 
				// panel3
				// 
				this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pictureBox9,
																					 this.lblAppearanceBrowserPrompt});
				this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel3.Name = "panel3";
				this.panel3.Size = new System.Drawing.Size(864, 48);
				this.panel3.TabIndex = 13;
				// 
				// pictureBox9
				// 
				this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
				this.pictureBox9.Location = new System.Drawing.Point(16, 16);
				this.pictureBox9.Name = "pictureBox9";
				this.pictureBox9.Size = new System.Drawing.Size(16, 16);
				this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox9.TabIndex = 27;
				this.pictureBox9.TabStop = false;
				// 
				// lblAppearanceBrowserPrompt
				// 
				this.lblAppearanceBrowserPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance45.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblAppearanceBrowserPrompt.Appearance = appearance45;
				this.lblAppearanceBrowserPrompt.Location = new System.Drawing.Point(32, 5);
				this.lblAppearanceBrowserPrompt.Name = "lblAppearanceBrowserPrompt";
				this.lblAppearanceBrowserPrompt.Size = new System.Drawing.Size(816, 40);
				this.lblAppearanceBrowserPrompt.TabIndex = 2;
				this.lblAppearanceBrowserPrompt.Text = "Specify appearance settings by selecting from the drop down and then the tree of " +
					"the left and then using the property grid on the right.  As you change settings" +
					" they will be previewed on the bottom.  When you are done, click \'Next\' to proc" +
					"eed.";
				// 
				// ultraTabPageControl3
				// 
				this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.panel6,
																									this.panel5});
				this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabPageControl3.Name = "ultraTabPageControl3";
				this.ultraTabPageControl3.Size = new System.Drawing.Size(864, 344);
				// 
				// panel6
				// 
				this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.bandsAndColumnsPageControl1});
				this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
				this.panel6.DockPadding.All = 2;
				this.panel6.Location = new System.Drawing.Point(0, 48);
				this.panel6.Name = "panel6";
				this.panel6.Size = new System.Drawing.Size(864, 296);
				this.panel6.TabIndex = 16;
				// 
				// bandsAndColumnsPageControl1
				// 
				this.bandsAndColumnsPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.bandsAndColumnsPageControl1.Location = new System.Drawing.Point(2, 2);
				this.bandsAndColumnsPageControl1.Name = "bandsAndColumnsPageControl1";
				this.bandsAndColumnsPageControl1.Size = new System.Drawing.Size(860, 292);
				this.bandsAndColumnsPageControl1.TabIndex = 16;
				this.bandsAndColumnsPageControl1.DirtyStateChanged += new System.EventHandler(this.bandsAndColumnsPageControl1_DirtyStateChanged);
				// 
				// panel5
				// 
				this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pictureBox10,
																					 this.ultraLabel14});
				this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel5.Name = "panel5";
				this.panel5.Size = new System.Drawing.Size(864, 48);
				this.panel5.TabIndex = 14;
				// 
				// pictureBox10
				// 
				this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
				this.pictureBox10.Location = new System.Drawing.Point(16, 16);
				this.pictureBox10.Name = "pictureBox10";
				this.pictureBox10.Size = new System.Drawing.Size(16, 16);
				this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox10.TabIndex = 27;
				this.pictureBox10.TabStop = false;
				// 
				// ultraLabel14
				// 
				this.ultraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance46.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel14.Appearance = appearance46;
				this.ultraLabel14.Location = new System.Drawing.Point(32, 5);
				this.ultraLabel14.Name = "ultraLabel14";
				this.ultraLabel14.Size = new System.Drawing.Size(816, 40);
				this.ultraLabel14.TabIndex = 2;
				this.ultraLabel14.Text = "Specify band settings by selecting from the list of bands or column settings from" +
					" the list of columns within the selected band.  As you change settings they will" +
					" be previewed on the bottom.  When you are done, click \'Next\' to proceed.";
				// 
				// ultraTabPageControl23
				// 
				this.ultraTabPageControl23.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.ultraLabel7,
																									 this.pictureBox5,
																									 this.ultraLabel9,
																									 this.ultraLabel10,
																									 this.ultraLabelEx1,
																									 this.pictureBox6});
				this.ultraTabPageControl23.Name = "ultraTabPageControl23";
				this.ultraTabPageControl23.Size = new System.Drawing.Size(864, 344);
				// 
				// ultraLabel7
				// 
				this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance47.FontData.ItalicAsString = "True";
				appearance47.Image = ((object)(resources.GetObject("appearance14.Image")));
				appearance47.TextHAlign = Infragistics.Win.HAlign.Left;
				appearance47.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel7.Appearance = appearance47;
				this.ultraLabel7.ImageSize = new System.Drawing.Size(32, 32);
				this.ultraLabel7.Location = new System.Drawing.Point(80, 216);
				this.ultraLabel7.Name = "ultraLabel7";
				this.ultraLabel7.Size = new System.Drawing.Size(712, 80);
				this.ultraLabel7.TabIndex = 29;
				this.ultraLabel7.Text = "After you return to the design environment you can bring up the control\'s designe" +
					"r by clicking the \'Start!\' button on the design surface of the control or by se" +
					"lecting the designer option on the control\'s right-click menu.";
				// 
				// pictureBox5
				// 
				this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
				this.pictureBox5.Location = new System.Drawing.Point(56, 112);
				this.pictureBox5.Name = "pictureBox5";
				this.pictureBox5.Size = new System.Drawing.Size(16, 16);
				this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox5.TabIndex = 27;
				this.pictureBox5.TabStop = false;
				// 
				// ultraLabel9
				// 
				this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance48.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel9.Appearance = appearance48;
				this.ultraLabel9.Location = new System.Drawing.Point(80, 101);
				this.ultraLabel9.Name = "ultraLabel9";
				this.ultraLabel9.Size = new System.Drawing.Size(712, 40);
				this.ultraLabel9.TabIndex = 2;
				this.ultraLabel9.Text = "Click Finish to commit the changes to the control";
				// 
				// ultraLabel10
				// 
				this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance49.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabel10.Appearance = appearance49;
				this.ultraLabel10.Location = new System.Drawing.Point(80, 149);
				this.ultraLabel10.Name = "ultraLabel10";
				this.ultraLabel10.Size = new System.Drawing.Size(712, 40);
				this.ultraLabel10.TabIndex = 2;
				this.ultraLabel10.Text = "Click Previous to edit the changes";
				// 
				// ultraLabelEx1
				// 
				this.ultraLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				appearance50.FontData.BoldAsString = "True";
				appearance50.FontData.SizeInPoints = 12F;
				appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
				appearance50.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.ultraLabelEx1.Appearance = appearance50;
				this.ultraLabelEx1.Location = new System.Drawing.Point(56, 40);
				this.ultraLabelEx1.Name = "ultraLabelEx1";
				this.ultraLabelEx1.Padding = new System.Drawing.Size(2, 0);
				this.ultraLabelEx1.Size = new System.Drawing.Size(744, 40);
				this.ultraLabelEx1.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.ultraLabelEx1.TabIndex = 1;
				this.ultraLabelEx1.Text = "You have completed the QuickStart!";
				// 
				// pictureBox6
				// 
				this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
				this.pictureBox6.Location = new System.Drawing.Point(56, 160);
				this.pictureBox6.Name = "pictureBox6";
				this.pictureBox6.Size = new System.Drawing.Size(16, 16);
				this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.pictureBox6.TabIndex = 27;
				this.pictureBox6.TabStop = false;
				// 
				// imageListPresets
				// 
				this.imageListPresets.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
				this.imageListPresets.ImageSize = new System.Drawing.Size(13, 13);
				this.imageListPresets.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPresets.ImageStream")));
				this.imageListPresets.TransparentColor = System.Drawing.Color.Transparent;
				// 
				// panel1
				// 
				this.panel1.AutoScroll = true;
				this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
				this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblQuickStartStep6_1,
																					 this.lblQuickStartStep5_1,
																					 this.lblQuickStartStep4_1,
																					 this.lblQuickStartStep3_1,
																					 this.lblQuickStartStep2_1,
																					 this.lblQuickStartStep1_1,
																					 this.lblQuickStartStep6_2,
																					 this.lblQuickStartStep6_3,
																					 this.lblQuickStartStep4_3,
																					 this.lblQuickStartStep4_2,
																					 this.lblQuickStartStep2_3,
																					 this.lblQuickStartStep2_2,
																					 this.lblQuickStartStep1_3,
																					 this.lblQuickStartStep1_2,
																					 this.lblQuickStartStep3_3,
																					 this.lblQuickStartStep3_2,
																					 this.lblQuickStartStep5_2,
																					 this.lblQuickStartStep5_3});
				this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
				this.panel1.Location = new System.Drawing.Point(0, 40);
				this.panel1.Name = "panel1";
				this.panel1.Size = new System.Drawing.Size(864, 152);
				this.panel1.TabIndex = 6;
				// 
				// lblQuickStartStep6_1
				// 
				appearance51.FontData.BoldAsString = "False";
				appearance51.FontData.SizeInPoints = 20F;
				appearance51.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep6_1.Appearance = appearance51;
				this.lblQuickStartStep6_1.Location = new System.Drawing.Point(538, 72);
				this.lblQuickStartStep6_1.Name = "lblQuickStartStep6_1";
				this.lblQuickStartStep6_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep6_1.TabIndex = 17;
				this.lblQuickStartStep6_1.Text = "6";
				// 
				// lblQuickStartStep5_1
				// 
				appearance52.FontData.BoldAsString = "False";
				appearance52.FontData.SizeInPoints = 20F;
				appearance52.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep5_1.Appearance = appearance52;
				this.lblQuickStartStep5_1.Location = new System.Drawing.Point(274, 72);
				this.lblQuickStartStep5_1.Name = "lblQuickStartStep5_1";
				this.lblQuickStartStep5_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep5_1.TabIndex = 16;
				this.lblQuickStartStep5_1.Text = "5";
				// 
				// lblQuickStartStep4_1
				// 
				appearance53.FontData.BoldAsString = "False";
				appearance53.FontData.SizeInPoints = 20F;
				appearance53.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep4_1.Appearance = appearance53;
				this.lblQuickStartStep4_1.Location = new System.Drawing.Point(10, 72);
				this.lblQuickStartStep4_1.Name = "lblQuickStartStep4_1";
				this.lblQuickStartStep4_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep4_1.TabIndex = 15;
				this.lblQuickStartStep4_1.Text = "4";
				// 
				// lblQuickStartStep3_1
				// 
				appearance54.FontData.BoldAsString = "False";
				appearance54.FontData.SizeInPoints = 20F;
				appearance54.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep3_1.Appearance = appearance54;
				this.lblQuickStartStep3_1.Location = new System.Drawing.Point(538, 16);
				this.lblQuickStartStep3_1.Name = "lblQuickStartStep3_1";
				this.lblQuickStartStep3_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep3_1.TabIndex = 14;
				this.lblQuickStartStep3_1.Text = "3";
				// 
				// lblQuickStartStep2_1
				// 
				appearance55.FontData.BoldAsString = "False";
				appearance55.FontData.SizeInPoints = 20F;
				appearance55.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep2_1.Appearance = appearance55;
				this.lblQuickStartStep2_1.Location = new System.Drawing.Point(274, 16);
				this.lblQuickStartStep2_1.Name = "lblQuickStartStep2_1";
				this.lblQuickStartStep2_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep2_1.TabIndex = 13;
				this.lblQuickStartStep2_1.Text = "2";
				// 
				// lblQuickStartStep1_1
				// 
				appearance1.FontData.BoldAsString = "False";
				appearance1.FontData.SizeInPoints = 20F;
				appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep1_1.Appearance = appearance1;
				this.lblQuickStartStep1_1.Location = new System.Drawing.Point(10, 16);
				this.lblQuickStartStep1_1.Name = "lblQuickStartStep1_1";
				this.lblQuickStartStep1_1.Size = new System.Drawing.Size(24, 40);
				this.lblQuickStartStep1_1.TabIndex = 12;
				this.lblQuickStartStep1_1.Text = "1";
				// 
				// lblQuickStartStep6_2
				// 
				appearance2.FontData.BoldAsString = "True";
				appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep6_2.Appearance = appearance2;
				this.lblQuickStartStep6_2.Enabled = false;
				this.lblQuickStartStep6_2.Location = new System.Drawing.Point(568, 72);
				this.lblQuickStartStep6_2.Name = "lblQuickStartStep6_2";
				this.lblQuickStartStep6_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep6_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep6_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep6_2.TabIndex = 10;
				this.lblQuickStartStep6_2.Text = "Finish";
				// 
				// lblQuickStartStep6_3
				// 
				this.lblQuickStartStep6_3.Enabled = false;
				this.lblQuickStartStep6_3.Location = new System.Drawing.Point(568, 88);
				this.lblQuickStartStep6_3.Name = "lblQuickStartStep6_3";
				this.lblQuickStartStep6_3.Size = new System.Drawing.Size(224, 38);
				this.lblQuickStartStep6_3.TabIndex = 11;
				this.lblQuickStartStep6_3.Text = "Confirm the changes you\'ve made";
				// 
				// lblQuickStartStep4_3
				// 
				this.lblQuickStartStep4_3.Enabled = false;
				this.lblQuickStartStep4_3.Location = new System.Drawing.Point(40, 88);
				this.lblQuickStartStep4_3.Name = "lblQuickStartStep4_3";
				this.lblQuickStartStep4_3.Size = new System.Drawing.Size(224, 38);
				this.lblQuickStartStep4_3.TabIndex = 8;
				this.lblQuickStartStep4_3.Text = "Customize the look";
				// 
				// lblQuickStartStep4_2
				// 
				appearance23.FontData.BoldAsString = "True";
				appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep4_2.Appearance = appearance23;
				this.lblQuickStartStep4_2.Enabled = false;
				this.lblQuickStartStep4_2.Location = new System.Drawing.Point(40, 72);
				this.lblQuickStartStep4_2.Name = "lblQuickStartStep4_2";
				this.lblQuickStartStep4_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep4_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep4_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep4_2.TabIndex = 7;
				this.lblQuickStartStep4_2.Text = "Appearance Browser";
				// 
				// lblQuickStartStep2_3
				// 
				this.lblQuickStartStep2_3.Enabled = false;
				this.lblQuickStartStep2_3.Location = new System.Drawing.Point(304, 32);
				this.lblQuickStartStep2_3.Name = "lblQuickStartStep2_3";
				this.lblQuickStartStep2_3.Size = new System.Drawing.Size(224, 40);
				this.lblQuickStartStep2_3.TabIndex = 5;
				this.lblQuickStartStep2_3.Text = "Select a preset look and/or behavior";
				// 
				// lblQuickStartStep2_2
				// 
				appearance4.FontData.BoldAsString = "True";
				appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep2_2.Appearance = appearance4;
				this.lblQuickStartStep2_2.Enabled = false;
				this.lblQuickStartStep2_2.Location = new System.Drawing.Point(304, 16);
				this.lblQuickStartStep2_2.Name = "lblQuickStartStep2_2";
				this.lblQuickStartStep2_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep2_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep2_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep2_2.TabIndex = 4;
				this.lblQuickStartStep2_2.Text = "Presets";
				// 
				// lblQuickStartStep1_3
				// 
				this.lblQuickStartStep1_3.Location = new System.Drawing.Point(40, 32);
				this.lblQuickStartStep1_3.Name = "lblQuickStartStep1_3";
				this.lblQuickStartStep1_3.Size = new System.Drawing.Size(224, 40);
				this.lblQuickStartStep1_3.TabIndex = 2;
				this.lblQuickStartStep1_3.Text = "Specify the schema that will be used to generate bands and columns";
				// 
				// lblQuickStartStep1_2
				// 
				appearance6.FontData.BoldAsString = "True";
				appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep1_2.Appearance = appearance6;
				this.lblQuickStartStep1_2.Location = new System.Drawing.Point(40, 16);
				this.lblQuickStartStep1_2.Name = "lblQuickStartStep1_2";
				this.lblQuickStartStep1_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep1_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep1_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep1_2.TabIndex = 1;
				this.lblQuickStartStep1_2.Text = "Data Schema";
				// 
				// lblQuickStartStep3_3
				// 
				this.lblQuickStartStep3_3.Enabled = false;
				this.lblQuickStartStep3_3.Location = new System.Drawing.Point(568, 32);
				this.lblQuickStartStep3_3.Name = "lblQuickStartStep3_3";
				this.lblQuickStartStep3_3.Size = new System.Drawing.Size(224, 40);
				this.lblQuickStartStep3_3.TabIndex = 2;
				this.lblQuickStartStep3_3.Text = "Select one or more major features";
				// 
				// lblQuickStartStep3_2
				// 
				appearance9.FontData.BoldAsString = "True";
				appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep3_2.Appearance = appearance9;
				this.lblQuickStartStep3_2.Enabled = false;
				this.lblQuickStartStep3_2.Location = new System.Drawing.Point(568, 16);
				this.lblQuickStartStep3_2.Name = "lblQuickStartStep3_2";
				this.lblQuickStartStep3_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep3_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep3_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep3_2.TabIndex = 1;
				this.lblQuickStartStep3_2.Text = "Features";
				// 
				// lblQuickStartStep5_2
				// 
				appearance11.FontData.BoldAsString = "True";
				appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
				appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblQuickStartStep5_2.Appearance = appearance11;
				this.lblQuickStartStep5_2.Enabled = false;
				this.lblQuickStartStep5_2.Location = new System.Drawing.Point(304, 72);
				this.lblQuickStartStep5_2.Name = "lblQuickStartStep5_2";
				this.lblQuickStartStep5_2.Padding = new System.Drawing.Size(2, 0);
				this.lblQuickStartStep5_2.Size = new System.Drawing.Size(224, 16);
				this.lblQuickStartStep5_2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
				this.lblQuickStartStep5_2.TabIndex = 1;
				this.lblQuickStartStep5_2.Text = "Band and Column Properties";
				// 
				// lblQuickStartStep5_3
				// 
				this.lblQuickStartStep5_3.Enabled = false;
				this.lblQuickStartStep5_3.Location = new System.Drawing.Point(304, 88);
				this.lblQuickStartStep5_3.Name = "lblQuickStartStep5_3";
				this.lblQuickStartStep5_3.Size = new System.Drawing.Size(224, 38);
				this.lblQuickStartStep5_3.TabIndex = 2;
				this.lblQuickStartStep5_3.Text = "Customize settings on specific bands and columns";
				// 
				// lblTitle
				// 
				appearance12.FontData.BoldAsString = "False";
				appearance12.FontData.Name = "Trebuchet MS";
				appearance12.FontData.SizeInPoints = 18F;
				appearance12.Image = ((object)(resources.GetObject("appearance30.Image")));
				appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
				this.lblTitle.Appearance = appearance12;
				this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
				this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblTitle.ImageSize = new System.Drawing.Size(32, 32);
				this.lblTitle.Name = "lblTitle";
				this.lblTitle.Padding = new System.Drawing.Size(5, 0);
				this.lblTitle.Size = new System.Drawing.Size(864, 40);
				this.lblTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader;
				this.lblTitle.TabIndex = 5;
				this.lblTitle.Text = "UltraGrid Quick Start";
				// 
				// pnlQuickStartNavButtons
				// 
				this.pnlQuickStartNavButtons.BackColor = System.Drawing.SystemColors.ControlLight;
				this.pnlQuickStartNavButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.cmdPreferences,
																									  this.cmdFinish,
																									  this.cmdNext,
																									  this.cmdPrevious});
				this.pnlQuickStartNavButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.pnlQuickStartNavButtons.Location = new System.Drawing.Point(0, 536);
				this.pnlQuickStartNavButtons.Name = "pnlQuickStartNavButtons";
				this.pnlQuickStartNavButtons.Size = new System.Drawing.Size(864, 40);
				this.pnlQuickStartNavButtons.TabIndex = 7;
				// 
				// cmdPreferences
				// 
				this.cmdPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.cmdPreferences.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
				this.cmdPreferences.Location = new System.Drawing.Point(16, 8);
				this.cmdPreferences.Name = "cmdPreferences";
				this.cmdPreferences.Size = new System.Drawing.Size(128, 24);
				this.cmdPreferences.TabIndex = 29;
				this.cmdPreferences.Text = "Preferences...";
				this.cmdPreferences.Click += new System.EventHandler(this.cmdPreferences_Click);
				// 
				// cmdFinish
				// 
				this.cmdFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
				this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
				this.cmdFinish.Location = new System.Drawing.Point(768, 8);
				this.cmdFinish.Name = "cmdFinish";
				this.cmdFinish.Size = new System.Drawing.Size(88, 24);
				this.cmdFinish.TabIndex = 28;
				this.cmdFinish.Text = "Finish";
				this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
				// 
				// cmdNext
				// 
				this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
				this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
				this.cmdNext.Enabled = false;
				this.cmdNext.Location = new System.Drawing.Point(672, 8);
				this.cmdNext.Name = "cmdNext";
				this.cmdNext.Size = new System.Drawing.Size(88, 24);
				this.cmdNext.TabIndex = 28;
				this.cmdNext.Text = "Next >";
				this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
				// 
				// cmdPrevious
				// 
				this.cmdPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
				this.cmdPrevious.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
				this.cmdPrevious.Enabled = false;
				this.cmdPrevious.Location = new System.Drawing.Point(576, 8);
				this.cmdPrevious.Name = "cmdPrevious";
				this.cmdPrevious.Size = new System.Drawing.Size(88, 24);
				this.cmdPrevious.TabIndex = 28;
				this.cmdPrevious.Text = "< Previous";
				this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
				// 
				// tabMain
				// 
				this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
				this.tabMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.ultraTabSharedControlsPage4,
																					  this.ultraTabPageControl21,
																					  this.ultraTabPageControl22,
																					  this.ultraTabPageControl23,
																					  this.ultraTabPageControl1,
																					  this.ultraTabPageControl2,
																					  this.ultraTabPageControl3});
				this.tabMain.Location = new System.Drawing.Point(0, 192);
				this.tabMain.Name = "tabMain";
				this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage4;
				this.tabMain.Size = new System.Drawing.Size(864, 344);
				this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
				this.tabMain.TabIndex = 8;
				ultraTab1.Key = "A";
				ultraTab1.TabPage = this.ultraTabPageControl21;
				ultraTab1.Text = "Data";
				ultraTab2.Key = "B";
				ultraTab2.TabPage = this.ultraTabPageControl22;
				ultraTab2.Text = "Look";
				ultraTab3.Key = "C";
				ultraTab3.TabPage = this.ultraTabPageControl2;
				ultraTab3.Text = "Feature Picker";
				ultraTab4.Key = "D";
				ultraTab4.TabPage = this.ultraTabPageControl1;
				ultraTab4.Text = "Appearance Browser";
				ultraTab9.Key = "E";
				ultraTab9.TabPage = this.ultraTabPageControl3;
				ultraTab9.Text = "Bands and columns";
				ultraTab10.Key = "F";
				ultraTab10.TabPage = this.ultraTabPageControl23;
				ultraTab10.Text = "Finish";
				this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								  ultraTab1,
																								  ultraTab2,
																								  ultraTab3,
																								  ultraTab4,
																								  ultraTab9,
																								  ultraTab10});
				this.tabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMain_SelectedTabChanged);
				this.tabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tabMain_SelectedTabChanging);
				// 
				// ultraTabSharedControlsPage4
				// 
				this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
				this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
				this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(864, 344);
				// 
				// QuickStartControl
				// 
				this.BackColor = System.Drawing.SystemColors.Window;
				this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.panel1,
																			  this.tabMain,
																			  this.pnlQuickStartNavButtons,
																			  this.lblTitle});
				this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.Name = "QuickStartControl";
				this.Size = new System.Drawing.Size(864, 576);
				this.Load += new System.EventHandler(this.QuickStartControl_Load);
				this.ultraTabPageControl24.ResumeLayout(false);
				this.ultraTabPageControl25.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.treeDataSourceStructurePreview)).EndInit();
				this.ultraTabPageControl26.ResumeLayout(false);
				this.ultraTabPageControl21.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.coDataDesignOptions)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tabQuickStartDataStructure)).EndInit();
				this.tabQuickStartDataStructure.ResumeLayout(false);
				this.ultraTabPageControl22.ResumeLayout(false);
				this.pnlPresetPreview.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).EndInit();
				this.pnlPresetLeft.ResumeLayout(false);
				this.pnlCombinedPresets.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.coPresetsCombined)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.optSeparatePresets)).EndInit();
				this.pnlSeparatePresets.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.coPresetsBehavior)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.coPresetsLook)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.optCombinedPresets)).EndInit();
				this.panel2.ResumeLayout(false);
				this.ultraTabPageControl2.ResumeLayout(false);
				this.panel8.ResumeLayout(false);
				this.panel7.ResumeLayout(false);
				this.ultraTabPageControl1.ResumeLayout(false);
				this.panel4.ResumeLayout(false);
				this.panel3.ResumeLayout(false);
				this.ultraTabPageControl3.ResumeLayout(false);
				this.panel6.ResumeLayout(false);
				this.panel5.ResumeLayout(false);
				this.ultraTabPageControl23.ResumeLayout(false);
				this.panel1.ResumeLayout(false);
				this.pnlQuickStartNavButtons.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
				this.tabMain.ResumeLayout(false);
				this.ResumeLayout(false);

        }
        #endregion // Component Designer generated code

        #region Member methods

        /// <summary>
        /// Runs from the constructor and may run again. The guarded block localizes the text, fills
        /// the data-design combo and sets up the property grids of the two page controls only once.
        /// The lines after it run on every call and return the wizard to the Data step.
        /// </summary>
        internal void Initialize()
        {
            if( false == this.initialized )
            {
                this.lblQuickStartStep1_2.Text = SR.GetString("QuickStart_Step1_Title");
                this.lblQuickStartStep2_2.Text = SR.GetString("QuickStart_Step2_Title");
                this.lblQuickStartStep3_2.Text = SR.GetString("QuickStart_Step3_Title");
                this.lblQuickStartStep4_2.Text = SR.GetString("QuickStart_Step4_Title");
                this.lblQuickStartStep5_2.Text = SR.GetString("QuickStart_Step5_Title");
                this.lblQuickStartStep6_2.Text = SR.GetString("QuickStart_Step6_Title");

                this.lblQuickStartStep1_3.Text = SR.GetString("QuickStart_Step1_Description");
                this.lblQuickStartStep2_3.Text = SR.GetString("QuickStart_Step2_Description");
                this.lblQuickStartStep3_3.Text = SR.GetString("QuickStart_Step3_Description");
                this.lblQuickStartStep4_3.Text = SR.GetString("QuickStart_Step4_Description");
                this.lblQuickStartStep5_3.Text = SR.GetString("QuickStart_Step5_Description");
                this.lblQuickStartStep6_3.Text = SR.GetString("QuickStart_Step6_Description");

                this.cmdInitializeStructureFromDataSource.Text = SR.GetString("QuickStart_InitFromDataSource");
              
                this.lblSelectDataSource.Text = SR.GetString("QuickStart_SelectDataSource");
                this.lblPreviewDataSource.Text = SR.GetString("QuickStart_PreviewDataSource");
                this.ultraLabel8.Text = SR.GetString("QuickStart_DataSourceNote");

                this.lblNoDataStructureDefined.Text = SR.GetString("QuickStart_DataSourceReminder");
				this.ultraLabel1.Text = SR.GetString("QuickStart_DataSchemaChoicePrompt");
                this.ultraLabel15.Text = SR.GetString("QuickStart_MajorFeaturesPrompt");
                this.lblCombinedPresets.Text = SR.GetString("QuickStart_CombinedPresets");
                this.lblBehaviorPresets.Text = SR.GetString("QuickStart_BehaviorPresets");
                this.lblLookPresets.Text = SR.GetString("QuickStart_LookPresets");
                this.ultraLabel2.Text = SR.GetString("QuickStart_PresetsPrompt");

                this.lblAppearanceBrowserPrompt.Text = SR.GetString("QuickStart_AppearanceBrowserPrompt");
                this.ultraLabel14.Text = SR.GetString("QuickStart_BandAndColumnSettinngsPrompt");

				this.ultraLabel7.Text = SR.GetString( "QuickStart_FinishNote" );
                this.ultraLabel9.Text = SR.GetString("QuickStart_FinishCommitPrompt");
                this.ultraLabel10.Text = SR.GetString("QuickStart_FinishPreviousPrompt");
                this.ultraLabelEx1.Text = SR.GetString("QuickStart_FinishCompleted");

                this.cmdPreferences.Text = SR.GetString("QuickStart_BtnPreferences");
                this.cmdFinish.Text = SR.GetString("QuickStart_BtnFinish");
                this.cmdNext.Text = SR.GetString("QuickStart_BtnNext");
                this.cmdPrevious.Text = SR.GetString("QuickStart_BtnPrevious");

                this.optSeparatePresets.Items[0].DisplayText = SR.GetString("QuickStart_SeparatePresetsOption");
                this.optCombinedPresets.Items[0].DisplayText = SR.GetString("QuickStart_CombinedPresetsOption");

                // Each item's DataValue is an option constant, which SelectedDataDesignOption
                // casts back to int.
                this.coDataDesignOptions.Items.Add( DATADESIGN_OPTION_NONE,              SR.GetString("QuickStart_DataDesignOption_None") );
				this.coDataDesignOptions.Items.Add( DATADESIGN_OPTION_CREATE_DATASOURCE, SR.GetString("QuickStart_DataDesignOption_CreateDataSource") );
				this.coDataDesignOptions.Items.Add( DATADESIGN_OPTION_MANUAL,            SR.GetString("QuickStart_DataDesignOption_Manual") );
                this.coDataDesignOptions.Items.Add( DATADESIGN_OPTION_BIND,              SR.GetString("QuickStart_DataDesignOption_Bind") );
                this.coDataDesignOptions.Items.Add( DATADESIGN_OPTION_NOSTRUCTURE,       SR.GetString("QuickStart_DataDesignOption_NoSchema") );

                // If gridBeingDesigned is none of these three types, the title keeps the text set
                // in InitializeComponent.
                if (this.gridBeingDesigned is UltraGrid)
        	        this.lblTitle.Text = SR.GetString("QuickStart_UltraGridTitle");
                else if (this.gridBeingDesigned is UltraCombo)
                    this.lblTitle.Text = SR.GetString("QuickStart_UltraComboTitle");
                else if( this.gridBeingDesigned is UltraDropDown )
                    this.lblTitle.Text = SR.GetString("QuickStart_UltraDropDownTitle");

                this.appearanceBrowserPageControl1.InitializePropertyPrid( this.gridBeingDesigned );
                this.bandsAndColumnsPageControl1.InitializePropertyPrid( this.gridBeingDesigned );
			
				this.initialized = true;
            }

            // Always initialize the data pane
            //
            this.coDataDesignOptions.SelectedIndex = 0;
			// Selecting a tab raises SelectedTabChanged, which refreshes the step labels and the
			// nav buttons for the Data step.
			this.tabMain.Tabs[ TABPAGE_DATA ].Selected = true;
        }

        #region Step Management
        /// <summary>
        /// Goes back one step. A dirty Feature Picker, Appearance Browser or Bands and Columns step
        /// asks for confirmation first, unless the user has turned that prompt off. Before the
        /// previous tab is selected, GridWork is restored from that tab's snapshot.
        /// </summary>
        private void cmdPrevious_Click(object sender, System.EventArgs e)
        {
            if( ( this.StepIsFeaturePicker || this.StepIsAppearanceBrowser || this.StepIsBandsAndColumns ) )
            {
                if( ( true == this.IsStepDirty ) && ( true == this.designerDialog.ShowQuickStartPreviousStepWarning ) )
                {
                    QuickStartPreviousStepWarningDialog previousStepWarningDialog = new QuickStartPreviousStepWarningDialog();
                    // The dialog's SuppressPrompt choice is saved on designerDialog, so it applies
                    // to later Previous clicks as well.
                    DialogResult result = previousStepWarningDialog.ShowDialog( this );
                    this.designerDialog.ShowQuickStartPreviousStepWarning = !previousStepWarningDialog.SuppressPrompt;
                    previousStepWarningDialog.Close();
                    previousStepWarningDialog.Dispose();

                    // Any answer other than Yes leaves the user on the current step, with GridWork
                    // and the pane unchanged.
                    if( DialogResult.Yes != result )
                        return;
                }
            }

            // Restores the snapshot of the step being returned to. From Look (index 1) this
            // restores snapshot 0, the layout GridWork had when the Data step was left. From
            // Finish (index 5), index 4 has no slot, so RestoreSnapShotFromStep returns and
            // GridWork keeps its committed state.
            this.RestoreSnapShotFromStep( this.tabMain.SelectedTab.Index - 1 );

            if( this.StepIsLook )
                this.tabMain.Tabs[ TABPAGE_DATA ].Selected = true;
            else if( this.StepIsFeaturePicker )
                this.tabMain.Tabs[ TABPAGE_LOOK ].Selected = true;
            else if( this.StepIsAppearanceBrowser )
            {
                // ResetSelection is called on the page being left, before the earlier tab is
                // selected.
                this.appearanceBrowserPageControl1.ResetSelection();
                this.tabMain.Tabs[ TABPAGE_FEATURE_PICKER ].Selected = true;
            }
            else if( this.StepIsBandsAndColumns )
            {
                this.bandsAndColumnsPageControl1.ResetSelection();
                this.tabMain.Tabs[ TABPAGE_APPEARANCE_BROWSER ].Selected = true;
            }
            else if( this.StepIsFinish )
                this.tabMain.Tabs[ TABPAGE_BANDS_AND_COLUMNS ].Selected = true;
        }

        /// <summary>
        /// Order matters. The step is committed into GridWork first, so the snapshot taken next
        /// records the state as it stands at the end of the step. Only then does the tab change,
        /// which starts initializing the next pane.
        /// </summary>
        private void cmdNext_Click(object sender, System.EventArgs e)
        {
            this.CommitCurrentStep();
            this.SnapShotCurrentStep();

            if( this.StepIsData )
                this.tabMain.Tabs[ TABPAGE_LOOK ].Selected = true;
            else if( this.StepIsLook )
                this.tabMain.Tabs[ TABPAGE_FEATURE_PICKER ].Selected = true;
            else if( this.StepIsFeaturePicker )
                this.tabMain.Tabs[ TABPAGE_APPEARANCE_BROWSER ].Selected = true;
            else if( this.StepIsAppearanceBrowser )
                this.tabMain.Tabs[ TABPAGE_BANDS_AND_COLUMNS ].Selected = true;
            else if( this.StepIsBandsAndColumns )
                this.tabMain.Tabs[ TABPAGE_FINISH ].Selected = true;

            // This runs after the tab has changed, so it clears the bit of the step just entered,
            // including any bit set while its pane was being initialized.
            this.IsStepDirty = false;
        }

        /// <summary>
        /// Copies the current layout of GridWork into a per-step grid, so that Previous can return
        /// to this point later. The grid for a slot is created on first use and reused on later
        /// visits.
        /// </summary>
        private void SnapShotCurrentStep()
        {
            int currentStep = this.tabMain.SelectedTab.Index;

			// Indices at or beyond the array length, 4 and 5, are not stored. Next is disabled on
			// Finish, and Bands and Columns needs no snapshot.
			if( currentStep >= this.endOfStepSnapShots.Length ) // bail out if last step
				return;

            if( null == this.endOfStepSnapShots[ currentStep ] )
            {
                this.endOfStepSnapShots[ currentStep ] = new UltraGrid();

                //
                // Well, I sure hope this doesn't just come back to bite me in the rear, but the BindingContext property exists on UltraGridBase, but the
                // object in which the BindingContext is taken from is the UltraGrid variable, which sucks because the UltraGrid assumes its bindingcontext came
                // from the form that it lives on
                //
				if ( this.gridBeingDesigned.FindForm() != null )
					this.endOfStepSnapShots[ currentStep ].BindingContext = gridBeingDesigned.FindForm().BindingContext;
				else
					this.endOfStepSnapShots[ currentStep ].BindingContext = new BindingContext();
			}

            // The snapshot is bound to the chosen data source before the layout is copied, so that
            // it has bands and columns to receive the layout. When no source is chosen, it is
            // bound to null.
            this.endOfStepSnapShots[ currentStep ].SetDataBinding(  this.selectedDataSource, this.selectedDataMember );
            Utility.CopyDisplayLayout( this.GridWork, this.endOfStepSnapShots[ currentStep ], PropertyCategories.All );
        }

        /// <summary>
        /// Copies a stored snapshot back into GridWork. An index out of range, such as -1 from the
        /// Data step or 4 from Finish, or a slot that was never filled, leaves GridWork unchanged.
        /// </summary>
        private void RestoreSnapShotFromStep( int stepIndex )
        {
            if( ( stepIndex < 0 ) || ( stepIndex >= this.endOfStepSnapShots.Length ) )
                return;
            if( null == this.endOfStepSnapShots[ stepIndex ] )
                return;

            Utility.CopyDisplayLayout( this.endOfStepSnapShots[ stepIndex ], this.GridWork, PropertyCategories.All );
        }


        /// <summary>
        /// Moves the results of the current step into GridWork. The Feature Picker step has no
        /// branch here, because its page control was given GridWork itself in
        /// InitializeFeaturePickerPane.
        /// </summary>
        private void CommitCurrentStep()
        {
            if( this.StepIsData )
            {
                // With no source chosen (options NONE or no structure), GridWork keeps the binding
                // it got from the designed grid.
                if( null != selectedDataSource )
                {
                    this.GridWork.DataSource = this.selectedDataSource;
                    this.GridWork.DataMember = this.selectedDataMember;
                }
			}
            else if( this.StepIsLook )
            {
                // This local hides the isDirty field. It only records whether a preset other than
                // the default is selected. The field is set afterward.
                bool isDirty = false;

                PresetInfo presetInfo;

                // The combined option takes precedence. With separate presets, either the look or
                // the behavior combo holding a non-default preset is enough to commit.
                if( this.optCombinedPresets.CheckedIndex >= 0 )
                {
                    if( null != this.coPresetsCombined.SelectedItem )
                    {
                        presetInfo = this.coPresetsCombined.SelectedItem.DataValue as PresetInfo;

                        if( ( null != presetInfo ) && ( false == presetInfo.IsDefaultPreset ) )
                            isDirty = true;
                    }
                }
                else if( this.optSeparatePresets.CheckedIndex >= 0 )
                {
                    if( this.coPresetsBehavior.SelectedItem != null )
                    {
                        presetInfo = this.coPresetsBehavior.SelectedItem.DataValue as PresetInfo;

                        if( ( null != presetInfo  ) && (  false == presetInfo.IsDefaultPreset ) )
                            isDirty = true;
                    }

                    if( this.coPresetsLook.SelectedItem != null )
                    {
                        presetInfo = this.coPresetsLook.SelectedItem.DataValue as PresetInfo;

                        if( ( null != presetInfo  ) && ( false == presetInfo.IsDefaultPreset ) )
                            isDirty = true;
                    }
                }

                if( true == isDirty )
                {
                    this.isDirty = true;
                    // The preview grid already has the presets applied by ApplySelectedPresets, so
                    // its whole layout replaces GridWork.
                    Utility.CopyDisplayLayout( this.gridPresetPreview, this.GridWork, PropertyCategories.All );
                }
            }
			else if( this.StepIsAppearanceBrowser )
			{
				// The page's preview grid is copied only if its DirtyStateChanged handler fired
				// during this visit. Otherwise GridWork stays as it is.
				if( true == IsStepDirty )
				{
					this.isDirty = true;
					Utility.CopyDisplayLayout( this.appearanceBrowserPageControl1.PreviewGrid, this.GridWork, PropertyCategories.All );
				}
			}
			else if( this.StepIsBandsAndColumns )
			{
				if( true == IsStepDirty )
				{
					this.isDirty = true;
					Utility.CopyDisplayLayout( this.bandsAndColumnsPageControl1.PreviewGrid, this.GridWork, PropertyCategories.All );
				}
			}
        }

        /// <summary>
        /// Commits the step the user is on, so Finish also works from a middle step. It then writes
        /// everything to the designed grid and closes the hosting form.
        /// </summary>
        private void cmdFinish_Click(object sender, System.EventArgs e)
        {
            this.CommitCurrentStep();

            this.UpdateControlBeingDesigned();
            // Clearing the flag through the property means OnFormClosing finds nothing unsaved and
            // does not ask again.
            this.IsDirty = false;

            // Cool, just close ourselves...
            //
            this.FindForm().Close();
        }
        #endregion // Step Management

		/// <summary>
		/// Seeds GridWork with the designed grid's current layout, so every step starts from the
		/// existing settings rather than from defaults.
		/// </summary>
		private void QuickStartControl_Load(object sender, System.EventArgs e)
		{
			Utility.CopyDisplayLayout( this.gridBeingDesigned, this.GridWork, PropertyCategories.All );
			this.controlLoaded = true;
		}


        #region Tab Handlers
        /// <summary>
        /// Fades out the old page only after Load has run, so the tab selection made from the
        /// constructor shows no transition.
        /// </summary>
        private void tabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
			if( e.Tab == null)
				return;

            if( this.controlLoaded )
                this.designerDialog.TabFadeOut( this.tabMain );		
		}

        /// <summary>
        /// Initializes the pane of the step being entered. The Data pane is built by
        /// coDataDesignOptions_SelectionChanged instead. Then labels and buttons are refreshed and
        /// the page fades in.
        /// </summary>
        private void tabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
			if (e.Tab == null)
				return;

			if ( !this.StepIsData )
			{
				if ( this.StepIsFeaturePicker )
					this.InitializeFeaturePickerPane();
				else if ( this.StepIsLook )
					this.InitializeLookPane();
				else if ( this.StepIsAppearanceBrowser )
					this.InitializeAppearanceBrowserPane();
				else if ( this.StepIsBandsAndColumns )
					this.InitializeBandsAndColumnsPane();
			}
			
			this.SetStepLabelEnabledStatus();
			this.SetNavButtonsEnabledStatus();

			this.designerDialog.TabFadeIn( this.tabMain );
		
            // InitializeEnd is called after the fade-in. InitializeBegin was called earlier in
            // this same handler through InitializeFeaturePickerPane.
            if( this.StepIsFeaturePicker )
            {
                this.featurePickerPageControl1.InitializeEnd();
            }
        }
        #endregion // Tab Handlers

        #region Helper method for Data Source options
        /// <summary>
        /// Fills the manual schema editor from an existing data source. The source's structure is
        /// extracted into GridWork, and the in-memory ultraDataSource is then initialized from
        /// GridWork.
        /// </summary>
        private void cmdInitializeStructureFromDataSource_Click(object sender, System.EventArgs e)
        {
            SelectDataSourceDialog dialog = new SelectDataSourceDialog( this.gridBeingDesigned, null, null );
            dialog.ShowDialog(this);

            if( DialogResult.OK == dialog.DialogResult )
            {
                IGridDesignInfo gridDesignInfo = this.GridWork;
                gridDesignInfo.ExtractDataStructure( dialog.SelectedDataSource, dialog.SelectedDataMember );

                this.ultraDataSourceDesignerControl.InitializeFrom( this.ultraDataSource , this.GridWork ); 
                // Marking the designer control dirty makes DataPaneDataEntryComplete true, so the
                // refresh that follows enables Next.
                this.ultraDataSourceDesignerControl.IsDirty = true;
                this.SetNavButtonsEnabledStatus();
            }

            // The dialog is disposed whether or not the user pressed OK.
            dialog.Dispose();
            dialog = null;
        }



        /// <summary>
        /// Maps the chosen option to selectedDataSource, selectedDataMember and the matching page
        /// of the inner tab control. Next is then re-evaluated.
        /// </summary>
        private void coDataDesignOptions_SelectionChanged(object sender, System.EventArgs e)
        {
			switch( this.SelectedDataDesignOption )
			{
				case DATADESIGN_OPTION_NONE:
				{
					this.selectedDataSource = null;
					this.selectedDataMember = string.Empty;

					this.tabQuickStartDataStructure.Tabs[ QUICKSTART_DATADESIGN_TABPAGE_NONE ].Selected = true;
					break;
				}
				// Both options edit the same in-memory ultraDataSource. They differ only in the
				// prompt text and in what UpdateControlBeingDesigned does with the result.
				case DATADESIGN_OPTION_CREATE_DATASOURCE:
				case DATADESIGN_OPTION_MANUAL:
				{
					this.SetupManualDataDesignPage();

					this.selectedDataSource = this.ultraDataSource;
					this.selectedDataMember = string.Empty;

					this.tabQuickStartDataStructure.Tabs[ QUICKSTART_DATADESIGN_TABPAGE_MANUAL ].Selected = true;
					break;
				}
				case DATADESIGN_OPTION_BIND:
				{
					this.SetupBindToDataSourcePage();
					
					// The surrogate is kept across option changes. Switching back to bind restores
					// the earlier choice, which is null until the user has picked a source.
					this.selectedDataSource = this.dataPropertiesSurrogate.DataSource;
					this.selectedDataMember = this.dataPropertiesSurrogate.DataMember; 

					this.tabQuickStartDataStructure.Tabs[ QUICKSTART_DATADESIGN_TABPAGE_BIND ].Selected = true;
					break;
				}
				case DATADESIGN_OPTION_NOSTRUCTURE:
				{
					this.selectedDataSource = null;
					this.selectedDataMember = string.Empty;

					this.tabQuickStartDataStructure.Tabs[ QUICKSTART_DATADESIGN_TABPAGE_NOSTRUCTURE ].Selected = true;
					break;
				}
			}

			this.SetNavButtonsEnabledStatus();
		}

        /// <summary>
        /// Creates the in-memory data source and its schema editor on the first call only. Later
        /// calls just update the prompt text, so schema edits survive switching between options.
        /// </summary>
        private void SetupManualDataDesignPage()
        {
            if( null == this.ultraDataSource )
                this.ultraDataSource = new UltraDataSource();

        	if( DATADESIGN_OPTION_CREATE_DATASOURCE == this.SelectedDataDesignOption )
			{
				this.lblDefineSchemaManualllyPrompt_1.Text = SR.GetString( "QuickStart_CreateDataSource_1" );
				this.lblDefineSchemaManualllyPrompt_2.Text = SR.GetString( "QuickStart_CreateDataSource_2" );
			}
			else
			{
				this.lblDefineSchemaManualllyPrompt_1.Text = SR.GetString( "QuickStart_ManuallyDefineSchema_1" );
				this.lblDefineSchemaManualllyPrompt_2.Text = SR.GetString( "QuickStart_ManuallyDefineSchema_2" );
			}

            if( null == this.ultraDataSourceDesignerControl )
            {
                this.ultraDataSourceDesignerControl = new UltraDataSourceDesignerControl();
                this.ultraDataSourceDesignerControl.DirtyStateChanged += new UltraDataSourceDesignerControl.DirtyStateChangedEventHandler(this.OnDataSourceDesignerControlDirtyStateChanged);
                this.pnlQuickStartEditDataStructure.Controls.Add( this.ultraDataSourceDesignerControl );
                this.ultraDataSourceDesignerControl.BringToFront();
                this.ultraDataSourceDesignerControl.Dock = DockStyle.Fill;

                // Schema mode without the navigation tree, so only bands and columns are edited.
                this.ultraDataSourceDesignerControl.Mode = Infragistics.Win.UltraWinDataSource.Design.UltraDataSourceDesignerControlMode.Schema;
                this.ultraDataSourceDesignerControl.ShowNavigationTree = false;

                // A null second argument gives the editor nothing to copy from. A grid is passed
                // only later, from cmdInitializeStructureFromDataSource_Click.
                this.ultraDataSourceDesignerControl.InitializeFrom( this.ultraDataSource, null );
            }
        }

        /// <summary>
        /// The property grid is re-initialized and pointed at the surrogate on every visit. The
        /// surrogate itself is created once.
        /// </summary>
        private void SetupBindToDataSourcePage()
        {
            if( null == this.dataPropertiesSurrogate )
                this.dataPropertiesSurrogate = new DataPropertiesSurrogate( gridBeingDesigned );

            this.pgSelectDataSource.Initialize(this.gridBeingDesigned);
            this.pgSelectDataSource.SelectedObject = this.dataPropertiesSurrogate;
        }

        /// <summary>
        /// Runs when the user picks a DataSource or DataMember in the property grid. A non-null
        /// source gets its structure extracted into GridWork, then the designer's default preset is
        /// applied and the preview tree is rebuilt. Clearing the source only empties the tree.
        /// </summary>
        private void pgSelectDataSource_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
			if( null != dataPropertiesSurrogate.DataSource )
			{
                IGridDesignInfo gridDesignInfo = this.GridWork;
                gridDesignInfo.ExtractDataStructure( dataPropertiesSurrogate.DataSource, dataPropertiesSurrogate.DataMember );

                if( ( this.designerDialog != null ) && ( this.designerDialog.Designer != null ) )
                    this.designerDialog.Designer.ApplyDefaultPreset( this.GridWork );

                this.LoadDataSourceStructurePreviewTree();
			}
			else
			{
				this.treeDataSourceStructurePreview.Nodes.Clear();
			}

            // The selection is recorded even when it is null. The IsDirty property setter then
            // refreshes Next, which stays disabled while DataSource is null.
            this.selectedDataSource = dataPropertiesSurrogate.DataSource;
            this.selectedDataMember = dataPropertiesSurrogate.DataMember;

            this.IsDirty = true;
            this.IsStepDirty = true;
        }



        /// <summary>
        /// Rebuilds the preview tree from GridWork, starting at the root band. This assumes the
        /// extracted structure has at least one band.
        /// </summary>
        private void LoadDataSourceStructurePreviewTree()
        {
            this.treeDataSourceStructurePreview.Nodes.Clear();

            UltraTreeNode rootNode = this.ProcessBandAndAddToTree( this.treeDataSourceStructurePreview.Nodes, this.GridWork.DisplayLayout.Bands[ 0 ] );
            rootNode.Expanded = true;
        }
        
        /// <summary>
        /// Adds a bold node for the band, with its non-chaptered columns as children. It then
        /// recurses into every band in the layout whose ParentBand is this band. For bands
        /// Customers (0), Orders (1, parent 0) and Items (2, parent 1), the result is Customers
        /// &gt; Orders &gt; Items, and each level lists its own columns.
        /// </summary>
        private UltraTreeNode ProcessBandAndAddToTree( TreeNodesCollection nodes, UltraGridBand bandToProcess )
        {
            UltraTreeNode newNode = new UltraTreeNode();
            newNode.Text = this.FormatBandDisplayName( bandToProcess );
            // Image indices refer to imageList1: index 1 for band nodes, index 2 for column nodes.
            newNode.Override.NodeAppearance.Image = 1;
            newNode.Override.SelectedNodeAppearance.Image = 1;
            newNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

            nodes.Add( newNode );

            UltraTreeNode childNode;
            foreach( UltraGridColumn column in bandToProcess.Columns )
            {
                // Chaptered columns are skipped because the child bands they lead to get their own
                // nodes through the recursion below.
                if( false == column.IsChaptered )
                {
                    childNode = new UltraTreeNode();
                    childNode.Text = column.Key;
                    childNode.Override.NodeAppearance.Image = 2;
                    childNode.Override.SelectedNodeAppearance.Image = 2;
                    newNode.Nodes.Add( childNode );
                }
            }

            foreach( UltraGridBand nextBand in bandToProcess.Layout.Bands )
            {
                if( object.ReferenceEquals( nextBand.ParentBand, bandToProcess ) )
                    this.ProcessBandAndAddToTree( newNode.Nodes, nextBand );
            }

            return newNode;
        }

        /// <summary>
        /// For example, band index 1 with key Orders gives "Band [1] - 'Orders'".
        /// </summary>
        private string FormatBandDisplayName( UltraGridBand band )
        {
            return "Band [" + band.Index + "] - '" + band.Key + "'";
        }
        #endregion // Helper method for Data Source options

        #region Appearance pane
        private void InitializeAppearanceBrowserPane()
        {
            // The page control is given GridWork together with the designed grid's type. Its edits
            // reach GridWork only when CommitCurrentStep copies its PreviewGrid on Next.
            this.appearanceBrowserPageControl1.Initialize( this.GridWork , this.gridBeingDesigned.GetType(), true);
        }

        private void appearanceBrowserPageControl1_DirtyStateChanged(object sender, System.EventArgs e)
        {
            // Writes the field directly, so the nav buttons are not refreshed here. They are
            // already enabled on this step anyway.
            this.isDirty = true;
            this.IsStepDirty = true;
        }
        #endregion // Appearance pane

        #region bands / columns
        private void InitializeBandsAndColumnsPane()
        {
            this.bandsAndColumnsPageControl1.Initialize( this.GridWork, this.gridBeingDesigned.GetType(), true, this.designerDialog );
        }

        private void bandsAndColumnsPageControl1_DirtyStateChanged(object sender, System.EventArgs e)
        {
            this.isDirty = true;
            this.IsStepDirty = true;
        }
        #endregion // bands / columns

        #region feature picker pane
        private void InitializeFeaturePickerPane()
        {
            this.featurePickerPageControl1.InitializeBegin( this.gridBeingDesigned.GetType(), this.GridWork, false );
        }

        private void featurePickerPageControl1_DirtyStateChanged(object sender, System.EventArgs e)
        {
                this.isDirty = true;
                this.IsStepDirty = true;
        }
        #endregion


        #region look preset / preview

        /// <summary>
        /// Prepares the Look step. On the first visit it fills the three preset combos and selects
        /// their first entries. On every visit it rebuilds the preview grid from the chosen data
        /// and GridWork, then applies the current preset selections again.
        /// </summary>
        private void InitializeLookPane()
        {
            if( false == this.lookPaneInitialized )
            {
                this.designerDialog.LoadPresetsCombo( this.coPresetsBehavior, PresetType.Behavior, true );
                this.designerDialog.LoadPresetsCombo( this.coPresetsLook, PresetType.Appearance, true );
                this.designerDialog.LoadPresetsCombo( this.coPresetsCombined, PresetType.All, true );

                if( this.coPresetsBehavior.Items.Count > 0 )
                    this.coPresetsBehavior.SelectedIndex = 0;
                if( this.coPresetsLook.Items.Count > 0 )
                    this.coPresetsLook.SelectedIndex = 0;
                if( this.coPresetsCombined.Items.Count > 0 )
                    this.coPresetsCombined.SelectedIndex = 0;

                // The behavior and look handlers are attached only after their first selection has
                // been set, so that selection does not apply a preset.
                this.coPresetsBehavior.ValueChanged += new System.EventHandler(this.coPresetsBehavior_ValueChanged);
                this.coPresetsLook.ValueChanged += new System.EventHandler(this.coPresetsLook_ValueChanged);
                this.coPresetsCombined.ValueChanged += new System.EventHandler(this.coPresetsCombined_ValueChanged);

                this.lookPaneInitialized = true;
            }

			((UltraGridBase)this.gridPresetPreview).SetDataBinding(null, string.Empty);

            // The preview is unbound first and then given a structure. The chosen source is used
            // when there is one. Otherwise the dummy source is used, so a preview without a schema
            // still shows bands and columns.
            IGridDesignInfo gridDesignInfo = (IGridDesignInfo)this.gridPresetPreview;

            if( null != this.selectedDataSource )
            {
                gridDesignInfo.ExtractDataStructure(this.selectedDataSource, this.selectedDataMember);
            }
            else
            {
                gridDesignInfo.ExtractDataStructure( this.DummyDataSource, string.Empty );
            }

            Utility.CopyDisplayLayout( this.GridWork, this.gridPresetPreview, PropertyCategories.All );


            // Setting the same index again may not raise ValueChanged, so an existing selection is
            // replayed by calling the handler directly. Each handler applies presets only if its
            // own option is checked.
            if (this.coPresetsBehavior.SelectedIndex > -1)
                this.coPresetsBehavior_ValueChanged(this.coPresetsBehavior, System.EventArgs.Empty);
            else if( this.coPresetsBehavior.Items.Count > 0 )
                this.coPresetsBehavior.SelectedIndex = 0;
            

            if (this.coPresetsLook.SelectedIndex > -1)
                this.coPresetsLook_ValueChanged(this.coPresetsLook, System.EventArgs.Empty);
            else if( this.coPresetsLook.Items.Count > 0 )
                this.coPresetsLook.SelectedIndex = 0;

            if (this.coPresetsCombined.SelectedIndex > -1)
                this.coPresetsCombined_ValueChanged(this.coPresetsCombined, System.EventArgs.Empty);
            else if( this.coPresetsCombined.Items.Count > 0 )
                this.coPresetsCombined.SelectedIndex = 0;

            // On the first visit neither option is checked. The separate option is checked before
            // the option handlers are attached, so that assignment does not trigger
            // ApplySelectedPresets.
            if( ( this.optSeparatePresets.CheckedIndex < 0 ) && ( this.optCombinedPresets.CheckedIndex < 0 ) )
            {
                this.optSeparatePresets.CheckedIndex = 0;

                this.pnlSeparatePresets.Enabled = true;
                this.optSeparatePresets.ValueChanged += new System.EventHandler(this.optSeparatePresets_ValueChanged);

                this.optCombinedPresets.ValueChanged += new System.EventHandler(this.optCombinedPresets_ValueChanged);
            }
        }

        private void coPresetsCombined_ValueChanged(object sender, System.EventArgs e)
        {
            if( this.optCombinedPresets.CheckedIndex >= 0 )
                this.ApplySelectedPresets();
        }

        /// <summary>
        /// The two option sets hold one item each and act as a single pair: checking one clears the
        /// other and swaps which panel is enabled. Clearing the other set raises its handler, but
        /// its CheckedIndex guard makes it do nothing.
        /// </summary>
        private void optCombinedPresets_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.optCombinedPresets.CheckedIndex >= 0)
            {
                this.optSeparatePresets.CheckedIndex = -1;

                this.pnlSeparatePresets.Enabled = false;
                this.pnlCombinedPresets.Enabled = true;

                this.ApplySelectedPresets();
            }
        }

        private void coPresetsBehavior_ValueChanged(object sender, System.EventArgs e)
        {
            if( this.optSeparatePresets.CheckedIndex >= 0 )
                this.ApplySelectedPresets();
        }

        private void coPresetsLook_ValueChanged(object sender, System.EventArgs e)
        {
            if( this.optSeparatePresets.CheckedIndex >= 0 )
                this.ApplySelectedPresets();
        }

        private void optSeparatePresets_ValueChanged(object sender, System.EventArgs e)
        {
            if ( this.optSeparatePresets.CheckedIndex >= 0 )
            {
                this.optCombinedPresets.CheckedIndex = -1;

                this.pnlCombinedPresets.Enabled = false;
                this.pnlSeparatePresets.Enabled = true;

                this.ApplySelectedPresets();
            }
        }

        /// <summary>
        /// Rebuilds the preview for the current preset choice. It starts from the snapshot taken
        /// when the Data step was left (Look is index 1, so snapshot 0), which means changing a
        /// preset replaces the previous one instead of stacking on it. Tooltips are cleared first,
        /// so a stale description cannot remain when the selection carries no PresetInfo.
        /// </summary>
        private void ApplySelectedPresets()
        {
            if( this.optCombinedPresets.CheckedIndex >= 0 )
            {
                this.toolTip1.SetToolTip( this.coPresetsCombined, string.Empty);

                if( null == this.coPresetsCombined.SelectedItem )
                    return;

                PresetInfo presetInfo = this.coPresetsCombined.SelectedItem.DataValue as PresetInfo;

                if ( null != presetInfo )
                {
                    if (presetInfo.IsDefaultPreset)
                    {
                        // For the default preset there is nothing to apply. GridWork is reset to
                        // the Data-step snapshot and copied into the preview.
                        this.RestoreSnapShotFromStep( this.tabMain.SelectedTab.Index - 1 );
                        Utility.CopyDisplayLayout(this.GridWork, this.gridPresetPreview, PropertyCategories.All);
                    }
                    else
                    {
                        // A non-default combined preset is applied to the preview, with GridWork
                        // passed as the second argument.
                        this.designerDialog.ApplyPresetToPreview(this.gridPresetPreview, this.GridWork, presetInfo, false);
                    }

                    this.toolTip1.SetToolTip( this.coPresetsCombined, presetInfo.Description);
                }
            }
            else if( this.optSeparatePresets.CheckedIndex >= 0 )
            {
                this.toolTip1.SetToolTip( this.coPresetsBehavior, string.Empty);
                this.toolTip1.SetToolTip( this.coPresetsLook, string.Empty);

                // The reset below runs if either combo has a selection. The look preset is then
                // applied first, and the behavior preset on top of it.
                if( (null == this.coPresetsLook.SelectedItem) && ( null == this.coPresetsBehavior.SelectedItem ) )
                    return;

                this.RestoreSnapShotFromStep( this.tabMain.SelectedTab.Index - 1 );
                Utility.CopyDisplayLayout( this.GridWork, this.gridPresetPreview, PropertyCategories.All );

                if( null != this.coPresetsLook.SelectedItem )
                {
                    PresetInfo presetInfo = this.coPresetsLook.SelectedItem.DataValue as PresetInfo;

                    if (presetInfo != null)
                    {
                        if (!presetInfo.IsDefaultPreset)
                        {
                            this.designerDialog.ApplyPresetToPreview(this.gridPresetPreview, null, presetInfo, false);
                        }

                        this.toolTip1.SetToolTip( this.coPresetsLook, presetInfo.Description);
                    }
                }

                if( null != this.coPresetsBehavior.SelectedItem )
                {
                    PresetInfo presetInfo = this.coPresetsBehavior.SelectedItem.DataValue as PresetInfo;

                    if (presetInfo != null)
                    {
                        if (!presetInfo.IsDefaultPreset)
                        {
                            this.designerDialog.ApplyPresetToPreview(this.gridPresetPreview, null, presetInfo, false);
                        }

                        this.toolTip1.SetToolTip( this.coPresetsBehavior, presetInfo.Description);
                    }
                }
            }
        }
		#endregion // look preset / preview

		#region step labels / nav buttons

		/// <summary>
		/// Greys out all eighteen step labels, then enables the three labels (number, title,
		/// description) of the current step. If no step matches, all labels stay disabled.
		/// </summary>
		private void SetStepLabelEnabledStatus()
		{
			this.lblQuickStartStep1_1.Enabled = false;
			this.lblQuickStartStep1_2.Enabled = false; 
			this.lblQuickStartStep1_3.Enabled = false; 

			this.lblQuickStartStep2_1.Enabled = false;
			this.lblQuickStartStep2_2.Enabled = false;  
			this.lblQuickStartStep2_3.Enabled = false; 

			this.lblQuickStartStep3_1.Enabled = false;
			this.lblQuickStartStep3_2.Enabled = false; 
			this.lblQuickStartStep3_3.Enabled = false; 

			this.lblQuickStartStep4_1.Enabled = false;
			this.lblQuickStartStep4_2.Enabled = false; 
			this.lblQuickStartStep4_3.Enabled = false; 

			this.lblQuickStartStep5_1.Enabled = false;
			this.lblQuickStartStep5_2.Enabled = false;  
			this.lblQuickStartStep5_3.Enabled = false; 

			this.lblQuickStartStep6_1.Enabled = false;
			this.lblQuickStartStep6_2.Enabled = false;
			this.lblQuickStartStep6_3.Enabled = false; 

			if( this.StepIsData )
			{
				this.lblQuickStartStep1_1.Enabled = true;
				this.lblQuickStartStep1_2.Enabled = true; 
				this.lblQuickStartStep1_3.Enabled = true; 
			}
			else if( this.StepIsLook )
			{
				this.lblQuickStartStep2_1.Enabled = true;
				this.lblQuickStartStep2_2.Enabled = true;  
				this.lblQuickStartStep2_3.Enabled = true; 
			}
			else if( this.StepIsFeaturePicker )
			{
				this.lblQuickStartStep3_1.Enabled = true;
				this.lblQuickStartStep3_2.Enabled = true; 
				this.lblQuickStartStep3_3.Enabled = true; 
			}
			else if( this.StepIsAppearanceBrowser )
			{
				this.lblQuickStartStep4_1.Enabled = true;
				this.lblQuickStartStep4_2.Enabled = true; 
				this.lblQuickStartStep4_3.Enabled = true; 
			}
			else if( this.StepIsBandsAndColumns )
			{
				this.lblQuickStartStep5_1.Enabled = true;
				this.lblQuickStartStep5_2.Enabled = true;  
				this.lblQuickStartStep5_3.Enabled = true; 
			}
			else if( this.StepIsFinish )
			{
				this.lblQuickStartStep6_1.Enabled = true;
				this.lblQuickStartStep6_2.Enabled = true;
				this.lblQuickStartStep6_3.Enabled = true; 
			}
		}

        /// <summary>
        /// Previous is always disabled on Data and Next is always disabled on Finish. On Data, Next
        /// also waits for DataPaneDataEntryComplete. Every middle step enables both buttons.
        /// </summary>
        private void SetNavButtonsEnabledStatus()
        {
            if( this.StepIsData )
            {
                this.cmdPrevious.Enabled = false;
                this.cmdNext.Enabled = this.DataPaneDataEntryComplete;
            }
            else if( this.StepIsFinish )
            {
                this.cmdPrevious.Enabled = true;
                this.cmdNext.Enabled = false;
            }
            else
            {
                this.cmdPrevious.Enabled = true;
                this.cmdNext.Enabled = true;
            }
        }
        #endregion // step labels / nav buttons

        /// <summary>
        /// Returns whether the hosting form may close. A clean wizard closes at once. Yes commits
        /// the current step and writes to the designed grid, No discards the changes, and Cancel
        /// returns false to keep the form open.
        /// </summary>
        internal bool OnFormClosing()
        {
            if( false == this.IsDirty )
                return true;

            DialogResult diagResult = MessageBox.Show( this, "Do you want to save changes before exiting the Designer QuickStart?", "Save Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
            if( DialogResult.Yes == diagResult )
            {
                this.CommitCurrentStep();
                this.UpdateControlBeingDesigned();

                return true;
            }
            else if( DialogResult.No == diagResult )
                return true;

            return false;
        }

        /// <summary>
        /// Does nothing unless something is dirty. The chosen data setup is applied to the designed
        /// grid first, and then GridWork's whole layout is copied onto it. Options NONE and no
        /// structure leave selectedDataSource null, so only the layout is copied for them.
        /// </summary>
        private void UpdateControlBeingDesigned()
        {
            if( this.IsDirty )
            {
                if( null != this.selectedDataSource )
                {
                    switch( this.SelectedDataDesignOption )
                    {
                        case DATADESIGN_OPTION_CREATE_DATASOURCE:
			            {
                            // The new UltraDataSource is created through the designer host, so it
                            // becomes a component of the design surface rather than a private
                            // object. The assembly reference is added first through the type
                            // resolution service, when that service is available.
                            IDesignerHost host = this.designerDialog.Designer.InternalGetService( typeof( IDesignerHost ) ) as IDesignerHost;
                            if( null != host )
                            {
                                ITypeResolutionService typeResolutionService = this.designerDialog.Designer.InternalGetService( typeof( ITypeResolutionService ) ) as ITypeResolutionService;
                                if( null != typeResolutionService )
                                {
                                    typeResolutionService.ReferenceAssembly(typeof(UltraDataSource).Assembly.GetName());
                                }
							
                                UltraDataSource ultraDataSource = host.CreateComponent( typeof( UltraDataSource ) ) as UltraDataSource;
                                if( null != ultraDataSource )
                                {
                                    // Only the schema edited in the in-memory ultraDataSource is
                                    // copied into the new component, which then becomes the grid's
                                    // DataSource.
                                    Utility.CopySchemaBetweenUltraDataSources( this.selectedDataSource as UltraDataSource, ultraDataSource );
                                    this.gridBeingDesigned.DataSource = ultraDataSource;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "Error creating UltraDataSource component - can't find DesignerHostService!");
                            }

            				break;
			            }
                        case DATADESIGN_OPTION_MANUAL:
                        {
                            // The manual option does not bind the grid. It only extracts the
                            // edited schema into the designed grid, so its bands and columns exist
                            // before real data is supplied.
                            IGridDesignInfo gridDesignInfo = this.gridBeingDesigned;
                            gridDesignInfo.ExtractDataStructure( this.selectedDataSource, this.selectedDataMember);
            				break;
                        }
                        case DATADESIGN_OPTION_BIND:
                        {
                            this.gridBeingDesigned.DataSource = this.selectedDataSource;
                            this.gridBeingDesigned.DataMember = this.selectedDataMember;
                            break;
                        }
			        }
                }

                // This runs after the data has been assigned, so the layout built up across the
                // steps is copied onto a grid that already has its new structure.
                Utility.CopyDisplayLayout( this.GridWork, this.gridBeingDesigned, PropertyCategories.All );
            }

        }
        
        /// <summary>
        /// Passes the call on to each of the three page controls, in a fixed order.
        /// </summary>
        internal void SaveSettingsToRegistry()
        {
            this.featurePickerPageControl1.SaveSettingsToRegistry();
            this.appearanceBrowserPageControl1.SaveSettingsToRegistry();
            this.bandsAndColumnsPageControl1.SaveSettingsToRegistry();
        }

        /// <summary>
        /// Only a change to dirty is recorded. A change back to clean does not clear IsDirty.
        /// </summary>
        private void OnDataSourceDesignerControlDirtyStateChanged(object sender, UltraDataSourceDesignerControl.DirtyStateChangedEventArgs e)
        {
            if( true == e.DirtyState )
                this.IsDirty = true;
        }

        /// <summary>
        /// Goes through the IsDirty property, so the nav buttons are refreshed as well.
        /// </summary>
        private void OnPropertyChanged(object sender, System.EventArgs e)
        {
            this.IsDirty = true;
        }



        /// <summary>
        /// The preferences dialog belongs to designerDialog. This handler only opens it.
        /// </summary>
        private void cmdPreferences_Click(object sender, System.EventArgs e)
        {
            this.designerDialog.ShowPreferencesDialog();
        }
		#endregion // Member methods

        #endregion // Control Initialization

	}
}
