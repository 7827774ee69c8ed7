/*
 * Runs the grid designer dialog for one grid and owns the designer page controls it creates. The
 * constructor rejects a null grid or designer, builds the form, and marks the preset preview grid
 * as being in design mode. It then stores the grid, the designer and the quick-start flag, and
 * records whether the grid already had a data structure. Finally it initializes the property grid
 * and listens to the grid's PropertyChanged event. Dispose reverses this: for each page control
 * that exists, it removes the handler wired to the shared OnDirtyStateChanged method and disposes
 * the control, then it unhooks the grid's event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Infragistics.Win;
using System.ComponentModel.Design;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// Implementation of the dialog box for the grid designer.
    /// </summary>
	internal partial class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
        /// <summary>
        /// Keys for the designer's pages, one single-letter string each, all distinct, so a key can
        /// be kept in a string field such as lastSelectedTabPage and compared by value.
        /// </summary>
        private const string DESIGNER_TABPAGE_BASICSETTINGS = "A";
        private const string DESIGNER_TABPAGE_COLUMNARRANGEMENTOVERVIEW = "B";
        private const string DESIGNER_TABPAGE_COLUMNSEDITOR = "C";
        private const string DESIGNER_TABPAGE_DATASCHEMA = "D";
        private const string DESIGNER_TABPAGE_BANDANDCOLUMNSETTINGS = "E";
        private const string DESIGNER_TABPAGE_ROWLAYOUTDESIGNER = "F";
        private const string DESIGNER_TABPAGE_CONTROLSETTINGS = "G";
        private const string DESIGNER_TABPAGE_MANAGEPRESETS = "H";
        private const string DESIGNER_TABPAGE_PROPERTYGRID = "I";
        private const string DESIGNER_TABPAGE_GROUPSANDLEVELSDESIGNER = "J";
        private const string DESIGNER_TABPAGE_PRESETS = "K";
        private const string DESIGNER_TABPAGE_LOADSAVELAYOUT = "L";
        private const string DESIGNER_TABPAGE_WEBBROWSER = "M";
        private const string DESIGNER_TABPAGE_FEATUREPICKER = "N";
        private const string DESIGNER_TABPAGE_APPEARANCEBROWSER = "O";

        /// <summary>
        /// Word keys for the preset pages, kept apart from the single-letter designer page keys
        /// above. "All" sits beside "Look" and "Behavior" as a third key.
        /// </summary>
        private const string PRESET_TABPAGE_LOOK = "Look";
        private const string PRESET_TABPAGE_BEHAVIOR = "Behavior";
        private const string PRESET_TABPAGE_ALL = "All";

		/// <summary>
		/// Container for components created with the form. Dispose releases it after every page
		/// control and the grid event handler, so anything placed in it lives as long as the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraLabelEx lblTitle;
		private System.Windows.Forms.PictureBox pictureBox3;
        private ImageList imageList1;

        private Misc.UltraButton cmdOK;
        private Misc.UltraButton cmdApply;
        private Misc.UltraButton cmdCancel;
        private Panel pnlMain;
        private Panel pnlNavigation;
        private UltraTree treeView1;
        private Panel pnlFrames;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMainDesigner;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Panel pnlBasicSettings;
        private System.Windows.Forms.PictureBox pictureBox7;
        private Misc.UltraButton cmdDataSchema;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Panel pnlBandColumnSettingsOK;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Panel pnlBandColumnSettingsNG;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;

        private UltraPropPagePropertyGrid propertyGrid1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private Misc.UltraButton cmdDataSchema2;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label48;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Misc.UltraButton cmdDesignColumnArrangement;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox16;
		private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox21;
        private Infragistics.Win.UltraLabelEx lblColumnArrangementOverviewTitle;
		private Infragistics.Win.UltraLabelEx lblBasicSettingsTitle;
        private UltraLabelEx lblDataSchemaTitle;
        private UltraLabelEx lblBandAndColumnSettingsOverviewTitle;
        private Panel pnlPropertyGrid;
        private UltraLabelEx lblPropertyGridTitle;
        private Misc.UltraButton cmdEditSchema;
        private Misc.UltraButton cmdBindToDataSource;
        private Label label21;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Panel pnlPresets;
        private PictureBox pictureBox32;
        private PictureBox pictureBox34;
        private Misc.UltraButton cmdPresets;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private ToolTip toolTip1;
        private UltraWinEditors.UltraOptionSet opColumnArrangementMode;
        private UltraGrid gridPresetPreview;
        private UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        private UltraWinTabControl.UltraTabControl tabPresets;
        private UltraWinEditors.UltraTextEditor txtPresetDescription;
        private UltraWinEditors.UltraComboEditor coPresets;
        private Misc.UltraButton cmdApplyPreset;
        private ImageList imageListPresets;
        private UltraLabelEx lblPresetPreviewTitle;
        private Misc.UltraButton cmdManagePresets;


        private Panel pnlLayoutsMain;
        private PictureBox pictureBox15;
        private Panel pnlLayoutsTop;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private UltraLabelEx lblPresetsTitle;
        private UltraLabelEx lblManageControlLayoutsTitle;
        private UltraLabelEx lblManagePresetsTitle;
        private ImageList imageList2;
        private Panel pnlPresetPreview;
        private Panel pnlPresetLeft;


        private string lastSelectedTabPage = DESIGNER_TABPAGE_BASICSETTINGS; // By default, when dialog appears it will be on this tabpage

        private Panel pnlControlSettingsTop;
        private PictureBox pictureBox13;
        private PictureBox pictureBox31;
        private Panel pnlControlSettingsMain;
        private Label lblControlSettingsHeading1;
        private Label lblControlSettingsHeading2;
        private UltraLabelEx lblControlSettingsTitle;
        private Splitter splitterMain;
        private Splitter splitterPresets;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
        private UltraTreeNode nodeControlSettings;
        private Panel pnlDesignerNavButtons;
        private UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTreeNode nodeFeaturePicker;
        private UltraTreeNode nodeBasicSettings;
        private UltraTreeNode nodeDataSchema;
        private UltraTreeNode nodePresets;
        private UltraTreeNode nodeManagePresets;
        private UltraTreeNode nodeAppearanceBrowser;
        private Misc.UltraButton cmdPreferences;
        private UltraTreeNode nodeBandColumnSettings;
        private UltraTreeNode nodeManageLayouts;
        private UltraWinEditors.UltraOptionSet opPresetMode;
        private ImageList imageListPresets2;
        private Panel panel1;
        private Misc.UltraButton cmdNewPreset;
        private Misc.UltraButton cmdDeletePreset;
        private Misc.UltraButton cmdPresetsMoreOptions;
        private Misc.UltraButton cmdEditPreset;
        private Label lblManageControlLayoutsHeading1;
        private Label lblCurrentSchema;
        private Label lblManagePresetsHeading1;
        private Label lblPresetsHeading1;
        private Label lblEditSchemaNote;
        private Label lblBindToDataSourceNote;
        private UltraTreeNode nodeInfragisticsDotCom;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private UltraLabelEx ultraLabelEx2;
        private Panel pnlFeaturePicker;
        private UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private UltraLabelEx ultraLabelEx3;
        private Panel pnlAppearanceBrowser;
        private Label label10;
        private Misc.UltraButton cmdFeaturePicker;
        private Label lblPresetsHeading5;
        private Label lblPresetsHeading4;
        private Label lblPresetsHeading3;
        private Label lblPresetsHeading2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label11;
        private PictureBox pictureBox20;
        private PictureBox pictureBox22;
        private Misc.UltraButton cmdAppearanceBrowser;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private Misc.UltraLabel lblBeforeApplyPreset;

        private Label lblBasicSettings1;
        private Label lblBasicSettingsHeading4;
        private Label lblBasicSettingsHeading1;
        private Label lblBasicSettingsHeading2;
        private Label lblBasicSettingsHeading1_1;
        private Label lblBasicSettingsHeading1_2;
        private Label lblBasicSettingsHeading2_1;
        private Label lblBasicSettingsHeading2_2;
        private Label lblBasicSettingsHeading3_2;
        private Label lblBasicSettingsHeading3;
        private Label lblBasicSettingsHeading3_1;
        private Label lblBasicSettingsHeading4_1;
        private Label lblBasicSettingsHeading4_2;
        private Label lblColumnArrangementHeading3_1;
        private Label lblColumnArrangementHeading3;
        private Label lblColumnArrangementHeading2;
        private Label lblColumnArrangementHeading1;
        private Label lblColumnArrangementOverview1;
        private Label lblColumnArrangementHeading1_1;
        private Label lblColumnArrangementHeading1_2;
        private Label lblColumnArrangementHeading2_1;
        private Label lblDataSchema1;
        private Label lblDataSchemaHeading1;
        private Label lblDataSchemaHeading1_3;
        private Label lblDataSchemaHeading1_1;
        private Label lblDataSchemaHeading1_2;
        private Label lblDataSchemaHeading2;
        private Label lblBandAndColumnSettingsHeading6;
        private Label lblBandAndColumnSettingsHeading1;
        private Label lblBandAndColumnSettingsHeading5;
        private Label lblBandAndColumnSettingsHeading3;
        private Label lblBandAndColumnSettingsHeading2;
        private Label lblBandAndColumnSettingsHeading4;
        private Label lblBandAndColumnSettingsHeading7;
        private Label lblBandAndColumnSettingsHeading8;


        /// <summary>
        /// Field initializers run before the constructor body, so these expansion defaults are set
        /// before InitializeComponent builds the form. Five of the six start collapsed.
        /// </summary>
        private bool registrySettingBasicSettingsNodeExpanded = false;
        private bool registrySettingBandSettingsNodeExpanded = true;  // ONLY THIS NODE EXPANDED BY DEFAULT
        private bool registrySettingDataStructureNodeExpanded = false;
        private bool registrySettingPresetsNodeExpanded = false;
        private bool registrySettingControlSettingsNodeExpanded = false;
        private bool registrySettingInfragisticsDotComNodeExpanded = false;

        /// <summary>
        /// Option flags that all start true, also set before the constructor body runs.
        /// </summary>
        private bool showQuickStartOnNewControlInstance = true;
        private bool showQuickStartPreviousStepWarning = true;
        private bool useDialogTransitionEffects = true;
        private bool showStartButton = true;
        private bool promptWhenExitingDirtyPresetsPage = true;
        private bool propertyGridHelpVisible = true;

        /// <summary>
        /// The constructor throws on a null designer before assigning this field, so it holds a
        /// non-null designer once construction succeeds.
        /// </summary>
        private UltraGridDesigner ultraGridDesigner;

        // DESIGNER TOOLS
        private RowLayoutDesignerDialog rowLayoutDesignerDialog = null;
        /// <summary>
        /// All three tools start null. Dispose checks each one on its own, so any mix of created
        /// and never-created tools is handled. Only the tools that exist have their
        /// DirtyStateChanged handler removed and are disposed.
        /// </summary>
        private GroupsAndLevelsPageControl groupsAndLevelsPageControl = null;
        private ColumnEditorPageControl columnEditorPageControl = null;

        // OTHER
        private bool ignoreColumnArrangementTypeSelection;
        /// <summary>
        /// Set from the constructor's grid argument after the null check. Dispose also reads it to
        /// remove the PropertyChanged handler added in the constructor.
        /// </summary>
        private UltraGridBase gridBeingDesigned;
        private System.ComponentModel.Design.DesignerTransaction designerTransaction;
        private bool isDirty;

        private PresetsManager presetsManager;

        // ManageLayouts data
        private ManageLayoutsPageControl manageLayoutsPageControl;

        private FaderForm faderForm;
        private bool dialogLoadingCompleted = false;

        private IGWebBrowser webBrowser;

        private BasicSettingsPageControl basicSettingsPageControl;
        private DataSchemaPageControl dataSchemaPageControl;
        /// <summary>
        /// Computed once, in the constructor, from the grid as it was when the dialog was created.
        /// Later changes made through the dialog do not update this value.
        /// </summary>
        private bool gridHadStructureWhenDesignerStarted;
        private Infragistics.Shared.UltraObjectPropertiesPage ultraObjectPropertiesPage;

        /// <summary>
        /// Plain flag that starts false.
        /// </summary>
        private bool modeDesignerInitialized = false;

        /// <summary>
        /// Dispose disposes this control without removing any handler, unlike the page controls
        /// that report dirty state.
        /// </summary>
        private QuickStartControl quickStartControl;

        /// <summary>
        /// The three cached selections start at 0, the default for int fields.
        /// </summary>
        private int cachedLookPresetSelection;
        private int cachedBehaviorPresetSelection;
        private int cachedCombinedPresetSelection;

        private bool isQuickStartMode;

        private FeaturePickerPageControl featurePickerPageControl;
        private AppearanceBrowserPageControl appearanceBrowserPageControl;

        private bool presetsPageDirty = false;  // If currently on presets page, this flag is used to remember whether the panels are dirty or not

        private Misc.UltraButton cmdOpenInBrowser;
        private bool displayNestedBands;

        /// <summary>
        /// Internal rather than private, so other types in the same assembly can read or set it
        /// directly.
        /// </summary>
        internal Infragistics.Win.CalcEngine.IUltraCalcManager gridBeingDesigned_CalcManager;
        private UltraWinEditors.UltraCheckEditor chkIsDefaultPreset;

        /// <summary>
        /// Internal and starts null. Other types in the assembly can compare or replace the grid
        /// stored here.
        /// </summary>
        internal UltraGridBase lastPreviewGridCalcManagerSetOn = null;
        private Misc.UltraGroupBox ultraGroupBox1;
        private bool isSwitchingItemsInComboBox;
        private bool hasAutoSelectedDefaultPreset;

        // CONSTRUCTOR
        /// <summary>
		/// Initializes a new instance of the <see cref="UltraGridDesignerDialog"/>.
		/// </summary>
		internal UltraGridDesignerDialog(UltraGridBase grid, UltraGridDesigner ultraGridDesigner, bool quickStartMode)
        {
            // Both arguments are checked before InitializeComponent runs, so no controls are built
            // when either is null. The message string is passed as the exception's parameter name.
            if (grid == null)
                throw new System.ArgumentNullException("UltraGridDesignerDialog constructor - null grid parameter!");

            if (ultraGridDesigner == null)
                throw new System.ArgumentNullException("UltraGridDesignerDialog constructor - null ultraGridDesigner parameter!");

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set Designer mode so GroupByBoxVisible doesn't throw an exception. In the Prop page we were able to get
            // away with it because we always set the grid's visibility before this property but since we want to 
            // relax such sequencing we use the internal designer flag so we don't have to rely on that particular sequence
            ((IGridDesignInfo)gridPresetPreview).DesignMode = true;

            // Stored only after InitializeComponent and the preview grid's DesignMode change.
            // These fields are then in place for the structure check and property grid setup that
            // follow.
            this.gridBeingDesigned = grid;
            this.ultraGridDesigner = ultraGridDesigner;
            this.isQuickStartMode = quickStartMode;

            // Cache this so we can properly enable/disable "Apply preset" button. We have to cache it because the
            // initial state is "true" even if there really isn't any structure
            this.gridHadStructureWhenDesignerStarted = Utility.DoesGridHaveDataStructure(this.gridBeingDesigned);
            

            // propertyGrid1 exists only after InitializeComponent, so this call must stay after
            // it. The next line casts the grid to UltraControlBase, which throws
            // InvalidCastException for any grid that is not one. The handler it adds keeps the
            // dialog reachable from the grid until Dispose removes it.
            this.propertyGrid1.Initialize(grid);

            // Register handler for PropertyChanged event
            ((UltraControlBase)grid).PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.OnGridPropertyChanged);
        }

 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {


            // Managed objects are released only when disposing is true. When it is false, only
            // base.Dispose runs at the end.
            if ( disposing ) {
                // The presets manager reference is only cleared here, not disposed.
                if ( this.presetsManager != null ) {
                    this.presetsManager = null;
                }

                // Each child follows the same order: remove the handler, dispose, set to null.
                // Once the handler is gone, events raised while the child disposes no longer reach
                // OnDirtyStateChanged. Because the field is then null, a second Dispose call skips
                // this block.
                if (this.rowLayoutDesignerDialog != null)
                {
                    this.rowLayoutDesignerDialog.DirtyStateChanged -= new EventHandler(this.OnDirtyStateChanged);
                    this.rowLayoutDesignerDialog.Dispose();
                    this.rowLayoutDesignerDialog = null;
                }

                // A newly created EventHandler for the same method and target compares equal to
                // the one that was added, so this removal detaches the existing subscription.
                if( this.columnEditorPageControl != null)
                {
                    this.columnEditorPageControl.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
                    this.columnEditorPageControl.Dispose();
                    this.columnEditorPageControl = null;
                }

                if ( this.groupsAndLevelsPageControl != null )
                {
                    this.groupsAndLevelsPageControl.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
                    this.groupsAndLevelsPageControl.Dispose();
                    this.groupsAndLevelsPageControl = null;
                }

                // This page reports changes through StateDirtied rather than DirtyStateChanged,
                // but feeds the same OnDirtyStateChanged handler, so its handler is removed in the
                // same way.
                if( this.ultraObjectPropertiesPage != null)
                {
                    this.ultraObjectPropertiesPage.StateDirtied -= new EventHandler(this.OnDirtyStateChanged);
                    this.ultraObjectPropertiesPage.Dispose();
                    this.ultraObjectPropertiesPage = null;
                }

                if ( this.manageLayoutsPageControl != null ) {
                    this.manageLayoutsPageControl.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
                    this.manageLayoutsPageControl.Dispose();
                    this.manageLayoutsPageControl = null;
                }

                // The web browser is disposed and cleared with no event handler to remove.
                if ( this.webBrowser != null ) {
                    this.webBrowser.Dispose();
                    this.webBrowser = null;
                }


                if ( this.quickStartControl != null ) {
                    this.quickStartControl.Dispose();
                    this.quickStartControl = null;
                }

                // Same handler removal, disposal and clearing as the other page controls that
                // report dirty state to OnDirtyStateChanged.
                if ( this.featurePickerPageControl != null ) {
                    this.featurePickerPageControl.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
                    this.featurePickerPageControl.Dispose();
                    this.featurePickerPageControl = null;
                }

                // Same handler removal, disposal and clearing as the feature picker above.
                if ( this.appearanceBrowserPageControl != null ) {
                    this.appearanceBrowserPageControl.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
                    this.appearanceBrowserPageControl.Dispose();
                    this.appearanceBrowserPageControl = null;
                }
                
                
                // The grid is not disposed here, because the dialog did not create it. Only the
                // PropertyChanged handler added in the constructor is removed, so the grid stops
                // holding a reference to this dialog and stops calling OnGridPropertyChanged on a
                // disposed form. The same cast as in the constructor is used.
                if ( this.gridBeingDesigned != null ) {
                    ((UltraControlBase)this.gridBeingDesigned).PropertyChanged -= new Infragistics.Win.PropertyChangedEventHandler( this.OnGridPropertyChanged );
                }

                // The components container goes last among the managed objects, after every page
                // control has been released.
                if ( this.components != null ) {
                    components.Dispose();
                }
            }

			// Runs for both values of disposing and after all of this class's own cleanup, so the
			// form's handle and controls are torn down last.
			base.Dispose( disposing );
        }



	}
}
