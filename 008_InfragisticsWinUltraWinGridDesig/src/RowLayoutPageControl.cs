/*
 * Hosts a band's row-layout design surface, a RowLayoutGridControl filling the centre panel, and
 * ties it to docked panes: a list of available columns, a tree of layout options, a property grid
 * for column settings and a panel for named layouts. The constructor builds the child controls and
 * the option tree. The Load handler then binds the surface and column list to the band, and
 * SyncUIWithBandState pushes the band's current settings into the tree. Tree checks, context menu
 * clicks and buttons write directly to the band or its Override and then resync the tree and
 * column list. A dirty flag decides whether loading a saved layout asks first, and the dock
 * arrangement can be saved to and restored from the current user's registry as binary data.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDock;
using Infragistics.Shared;
using Microsoft.Win32;


namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// User control that hosts the row layout design surface of a band
    /// together with its docked option panes.
    /// </summary>

    internal class RowLayoutPageControl : System.Windows.Forms.UserControl
    {

        #region Design Tree control constants

        /// <summary>
        /// Node keys for the options tree. A bare letter names a group and becomes a top-level
        /// node; each suffixed key is a node inside that group. PopultateTreeLayoutDesign creates
        /// the nodes, SyncUIWithBandState finds them with GetNodeByKey, and both the AfterCheck
        /// switch and TreeToolTipManager branch on them, so every value must stay unique within the
        /// tree.
        /// </summary>
        private const string LAYOUTDESIGN_STANDARD_CARDVIEW = "A";
        /// <summary>
        /// Option node under the standard/card group; checking it sets the band's CardView to
        /// false.
        /// </summary>
        private const string LAYOUTDESIGN_STANDARDVIEW = "A1";
        /// <summary>
        /// Check-box child of the standard view node. Checked maps to
        /// RowLayoutLabelStyle.WithCellData and unchecked to Separate; it is the only option node
        /// with no Tag.
        /// </summary>
        private const string LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS = "A1_1";
        /// <summary>
        /// Sibling of the standard view node; checking it sets CardView to true. Its three children
        /// carry a CardStyle in their Tag.
        /// </summary>
        private const string LAYOUTDESIGN_CARDVIEW = "A2";
        private const string LAYOUTDESIGN_CARDVIEW_STANDARDLABELS = "A2_1";
        private const string LAYOUTDESIGN_CARDVIEW_MERGEDLABELS = "A2_2";
        /// <summary>
        /// Third card style node, tagged CardStyle.Compressed.
        /// </summary>
        private const string LAYOUTDESIGN_CARDVIEW_COMPRESSED = "A2_3";

        /// <summary>
        /// Group whose seven children carry a LabelPosition in their Tag and write the band-level
        /// RowLayoutLabelPosition.
        /// </summary>
        private const string LAYOUTDESIGN_LABELPOSITION = "B";
        private const string LAYOUTDESIGN_LABELPOSITION_DEFAULT = "B1";
        private const string LAYOUTDESIGN_LABELPOSITION_NONE = "B2";
        private const string LAYOUTDESIGN_LABELPOSITION_TOP = "B3";
        private const string LAYOUTDESIGN_LABELPOSITION_LEFT = "B4";
        private const string LAYOUTDESIGN_LABELPOSITION_RIGHT = "B5";
        private const string LAYOUTDESIGN_LABELPOSITION_BOTTOM = "B6";
        private const string LAYOUTDESIGN_LABELPOSITION_LABELONLY = "B7";

        /// <summary>
        /// Group whose five children carry a RowLayoutSizing and write
        /// Override.AllowRowLayoutLabelSizing.
        /// </summary>
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING = "C";
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT = "C1";
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING_NONE = "C2";
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL = "C3";
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL = "C4";
        private const string LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH = "C5";

        /// <summary>
        /// Same five sizing values as the label group, written to
        /// Override.AllowRowLayoutCellSizing.
        /// </summary>
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING = "D";
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT = "D1";
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING_NONE = "D2";
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL = "D3";
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL = "D4";
        private const string LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH = "D5";

        /// <summary>
        /// Group whose children carry a GridBagLayoutAllowSpanSizing for
        /// Override.AllowRowLayoutLabelSpanSizing.
        /// </summary>
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING = "E";
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT = "E1";
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE = "E2";
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL = "E3";
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE = "E4";
        private const string LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE = "E5";

        /// <summary>
        /// Same span-sizing values as the label group, written to
        /// Override.AllowRowLayoutCellSpanSizing.
        /// </summary>
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING = "F";
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT = "F1";
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE = "F2";
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL = "F3";
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE = "F4";
        private const string LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE = "F5";

        /// <summary>
        /// Group whose children carry a GridBagLayoutAllowMoving for
        /// Override.AllowRowLayoutColMoving.
        /// </summary>
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING = "G";
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT = "G1";
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE = "G2";
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL = "G3";
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE = "G4";
        private const string LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE = "G5";

        /// <summary>
        /// Group whose three children carry a DefaultableBoolean for Override.RowSelectors.
        /// </summary>
        private const string LAYOUTDESIGN_SHOWROWSELECTORS = "H";
        private const string LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT = "H1";
        private const string LAYOUTDESIGN_SHOWROWSELECTORS_TRUE = "H2";
        private const string LAYOUTDESIGN_SHOWROWSELECTORS_FALSE = "H3";

        /// <summary>
        /// Group whose four children carry a RowSelectorHeaderStyle for
        /// Override.RowSelectorHeaderStyle.
        /// </summary>
        private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE = "I";
        private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT = "I1";
        private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE = "I2";
        private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN = "I3";
        private const string LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT = "I4";
        #endregion Design Tree control constants

        /// <summary>
        /// Registry subkey, opened under the current user hive, where the dock arrangement is
        /// stored; it nests beneath the designer dialog's own key, so both share one parent.
        /// </summary>
        internal static readonly string ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY = string.Concat(RowLayoutDesignerDialog.ROWLAYOUTDESIGNER_REG_KEY, "\\RowLayoutPageControl");

        #region Instance Member Variable Declarations

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Property grid shown in the "columnInfo" pane; EnsureGridColumnSelected clears its
        /// SelectedObject when the band does not use a row layout.
        /// </summary>
        private Infragistics.Shared.UltraPropPagePropertyGrid propertyGridRowLayoutColumnInfo;
        /// <summary>
        /// Context menu handed out through RowLayoutControlContextMenu. Its Popup handler rebuilds
        /// item visibility each time, producing either a column menu or a grid menu depending on
        /// what lies under the cursor.
        /// </summary>
        private ContextMenu cmRowLayoutControlContextMenu;
        private MenuItem miSelectAllColumns;
        private Infragistics.Win.Misc.UltraButton cmdResetLayout;
        private Infragistics.Win.Misc.UltraButton cmdSaveLayoutAs;
        private Infragistics.Win.Misc.UltraButton cmdLoadLayout;
        private Infragistics.Win.Misc.UltraButton cmdRemoveLayout;
        private System.Windows.Forms.Panel pnlRowLayoutControl;
        private System.Windows.Forms.Panel pnlHelpDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraLabelEx lblTitle;
        /// <summary>
        /// Lists the keys of the band's RowLayouts. When nothing is picked its Text holds the count
        /// summary built in SyncLayoutCombos, and the load and remove handlers read that Text as
        /// the layout name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboBoxLayout;
        /// <summary>
        /// Owns the four dockable panes. Their keys "availableColumns", "layoutDesign",
        /// "columnInfo" and "loadSaveLayout" are looked up by the pane menu handlers and by
        /// InitializeDialogStrings.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RowLayoutPageControlUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _RowLayoutPageControlAutoHideControl;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLayoutLoadSave;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        /// <summary>
        /// Number of logical columns for Arrange Columns. It starts with a minimum of 1;
        /// SyncUIWithBandState sets its maximum to the band's column count and puts the value back
        /// to 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownColumns;
        private Infragistics.Win.Misc.UltraButton cmdReflowLayout;
        /// <summary>
        /// Options tree filled by PopultateTreeLayoutDesign; its AfterCheck handler writes band
        /// settings and SyncUIWithBandState sets its check states.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree treeLayoutDesignOptions;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Available-columns list, docked in the "availableColumns" pane and resynced after changes
        /// to view, label style, label position or hidden columns.
        /// </summary>
        private RowLayoutDesignerColumnListControl rowLayoutDesignerColumnListControl1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Starts checked; its state is mirrored into the surface's ShowAdorners.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckResizingGuides;
        private MenuItem miShowAllColumns;
        private MenuItem miHideAllColumns;
        private MenuItem miHideColumn;
        /// <summary>
        /// Separator items in the context menu, shown with the text "-". ShowColumnContextMenu and
        /// ShowGridControlContextMenu turn some of them on or off together with the groups they
        /// border.
        /// </summary>
        private MenuItem menuItem2;
        private MenuItem miResetRowLayout;
        private MenuItem miHideColumnDivider;
        private MenuItem menuItem4;
        private MenuItem miLoadSaveLayout;
        private MenuItem miColumnSettings;
        private MenuItem miLayoutOptions;
        private MenuItem menuItem7;
        private MenuItem miAvailableColumns;
        private MenuItem miLayoutOptionsDivider;
        private MenuItem miRowSelectors;
        private MenuItem miRowSelectoDivider;
        private MenuItem menuItem6;
        private MenuItem miRowSelectorHeaderStyle;
        private MenuItem miRowSelectorHeaderStyle_Default;
        private MenuItem miRowSelectorHeaderStyle_None;
        private MenuItem miRowSelectorHeaderStyle_ExtendFirstColumn;
        private MenuItem miRowSelectorHeaderStyle_SeparateElement;
        private MenuItem miLabelPosition;
        private MenuItem miLabelPosition_Default;
        private MenuItem miLabelPosition_None;
        private MenuItem miLabelPosition_Top;
        private MenuItem miLabelPosition_Right;
        private MenuItem miLabelPosition_Bottom;
        private MenuItem miLabelPosition_LabelOnly;
        private MenuItem miLabelPositionDivider;
        private MenuItem miShowRowSelectors;
        private MenuItem miShowRowSelectors_Default;
        private MenuItem miShowRowSelectors_True;
        private MenuItem miShowRowSelectors_False;
        private MenuItem miLabelPosition_Left;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid that owns the band, taken from band.Layout.Grid in the constructor and passed to
        /// the property grid.
        /// </summary>
        private UltraGridBase grid;
        /// <summary>
        /// Band being designed. Set in the constructor and again by Initialize; the context menu
        /// handlers and SyncUIWithBandState read this field, while the tree and button handlers use
        /// SelectedBand from the surface.
        /// </summary>
        private UltraGridBand band;

        /// <summary>
        /// Column whose header or cell was under the cursor when the context menu opened, or null
        /// when the menu opened elsewhere. The label position items write to this column when set
        /// and to the band otherwise.
        /// </summary>
        private UltraGridColumn selectedColumn;

        /// <summary>
        /// Design surface created in the constructor and docked into pnlRowLayoutControl; most
        /// column actions go through its MainElement.
        /// </summary>
        private RowLayoutGridControl rowLayoutGridControl;

        /// <summary>
        /// Created on the first hover over a tree node and reused for every node afterwards.
        /// </summary>
        private RowLayoutPageControl.TreeToolTipManager treeToolTipManager;
        /// <summary>
        /// Set by OnCurrentRowLayoutDirtied and cleared after a saved layout is applied or the
        /// current one is saved. Only the load path reads it, to decide whether to ask for
        /// confirmation.
        /// </summary>
        private bool isRowLyoutDirtied;

        /// <summary>
        /// Localized texts for the combo summary when the band has zero, one or several saved
        /// layouts; filled by InitializeDialogStrings and read by SyncLayoutCombos.
        /// </summary>
        private string comboBoxLayoutTextNone;
        private string comboBoxLayoutTextSingular;
        private string comboBoxLayoutTextMultiple;

        /// <summary>
        /// True after a key-down with Control held has been reported to the surface, so OnKeyUp
        /// reports the release only after a reported press.
        /// </summary>
        private bool controlKeyPressed;

        #endregion Instance Member Variable Declarations

        #region Constructor

        /// <summary>
        /// Requires a non-null band, otherwise ArgumentNullException. Only controls and the option
        /// tree are built here; binding the surface to the band and reading its settings wait for
        /// the Load event.
        /// </summary>
        public RowLayoutPageControl(UltraGridBand band)
        {
            if (null == band)
                throw new ArgumentNullException("band");

            //
            // Required for Windows Form Designer support. Do not add any custom code after
            // this method
            //
            this.InitializeComponent();

            // The grid is taken from the band's layout and kept for the property grid and the Grid
            // property.
            this.grid = band.Layout.Grid;
            this.band = band;

            // The surface is constructed with this page, and its dirty-state changes are forwarded
            // through OnGridDirtyStateChanged.
            this.rowLayoutGridControl = new RowLayoutGridControl(this);
            this.rowLayoutGridControl.DirtyStateChanged += new EventHandler(this.OnGridDirtyStateChanged);

            // Added to the centre panel and filled, so it takes whatever space the docked panes
            // and the top panels leave.
            this.pnlRowLayoutControl.Controls.Add(this.rowLayoutGridControl);
            this.rowLayoutGridControl.Dock = DockStyle.Fill;

            // The property grid is bound to the grid before any column is selected into it.
            this.propertyGridRowLayoutColumnInfo.Initialize(this.grid);

            // Panes cannot be closed, caption buttons that cannot act are hidden, and unpinned
            // tabs are not compressed.
            this.ultraDockManager1.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.CompressUnpinnedTabs = false;

            // Starts checked, matching the state given in InitializeComponent.
            this.ckResizingGuides.CheckState = CheckState.Checked;

            // Tree nodes must exist before Load, because SyncUIWithBandState fetches them with
            // GetNodeByKey and sets their state without checking the result for null.
            this.PopultateTreeLayoutDesign();
            // Runs after InitializeComponent because it looks up the dock panes by key. It also
            // fills the combo summary texts that SyncLayoutCombos uses when Load calls Initialize,
            // so it must run before Load.
            this.InitializeDialogStrings();
        }

        #endregion Constructor

        #region IDisposable Overrides

        /// <summary>
        /// Disposes the components container, which holds the dock manager, image list and tooltip,
        /// before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable Overrides

        #region InitializeComponent

        /// <summary>
        /// Builds the control tree. The dock manager gets one area docked left, holding the
        /// available-columns pane above a tab group of the design options, column settings and
        /// load/save panes; the pane keys given here are reused by code elsewhere in the class.
        /// Menu item Index values fix the order that the ItemClick handlers map to enum values.
        /// Most visible texts set here are later replaced by localized strings in
        /// InitializeDialogStrings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.Override tempResetOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RowLayoutPageControl));

            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1bd4580a-7187-4e1e-bc8c-44c718eaca97"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"), -1);
            Infragistics.Win.UltraWinDock.DockableGroupPane dockableGroupPane1 = new Infragistics.Win.UltraWinDock.DockableGroupPane(new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e6f5017-ccc9-4dae-bbcc-4d676e745396"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f3c95fec-6704-40e3-82e1-93ef309209c8"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("808477c3-da52-4859-b706-546fd6712d1d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("cadf4944-0ddf-468a-b2a5-57e40c2abdab"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bae157ab-96ab-4e19-a5c4-64a79777f62f"), -1);


            this.rowLayoutDesignerColumnListControl1 = new RowLayoutDesignerColumnListControl();

            this.panel2 = new System.Windows.Forms.Panel();
            this.treeLayoutDesignOptions = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdReflowLayout = new Infragistics.Win.Misc.UltraButton();
            this.numericUpDownColumns = new System.Windows.Forms.NumericUpDown();
            this.propertyGridRowLayoutColumnInfo = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraGroupBoxLayoutLoadSave = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboBoxLayout = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmdLoadLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdRemoveLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdResetLayout = new Infragistics.Win.Misc.UltraButton();
            this.cmdSaveLayoutAs = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new Infragistics.Win.UltraLabelEx();
            this.pnlRowLayoutControl = new System.Windows.Forms.Panel();
            this.cmRowLayoutControlContextMenu = new System.Windows.Forms.ContextMenu();
            this.miSelectAllColumns = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.miShowAllColumns = new MenuItem();
            this.miHideAllColumns = new MenuItem();
            this.miHideColumnDivider = new MenuItem();
            this.miHideColumn = new MenuItem();
            this.miLabelPositionDivider = new MenuItem();
            this.miLabelPosition = new MenuItem();
            this.miLabelPosition_Default = new MenuItem();
            this.miLabelPosition_None = new MenuItem();
            this.miLabelPosition_Top = new MenuItem();
            this.miLabelPosition_Left = new MenuItem();
            this.miLabelPosition_Right = new MenuItem();
            this.miLabelPosition_Bottom = new MenuItem();
            this.miLabelPosition_LabelOnly = new MenuItem();
            this.miRowSelectoDivider = new MenuItem();
            this.miRowSelectors = new MenuItem();
            this.miShowRowSelectors = new MenuItem();
            this.miShowRowSelectors_Default = new MenuItem();
            this.miShowRowSelectors_True = new MenuItem();
            this.miShowRowSelectors_False = new MenuItem();
            this.menuItem6 = new MenuItem();
            this.miRowSelectorHeaderStyle = new MenuItem();
            this.miRowSelectorHeaderStyle_Default = new MenuItem();
            this.miRowSelectorHeaderStyle_None = new MenuItem();
            this.miRowSelectorHeaderStyle_ExtendFirstColumn = new MenuItem();
            this.miRowSelectorHeaderStyle_SeparateElement = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.miAvailableColumns = new MenuItem();
            this.miLayoutOptionsDivider = new MenuItem();
            this.miLayoutOptions = new MenuItem();
            this.miColumnSettings = new MenuItem();
            this.miLoadSaveLayout = new MenuItem();
            this.menuItem7 = new MenuItem();
            this.miResetRowLayout = new MenuItem();
            this.pnlHelpDescription = new System.Windows.Forms.Panel();
            this.ckResizingGuides = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._RowLayoutPageControlUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RowLayoutPageControlAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeLayoutDesignOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutLoadSave)).BeginInit();
            this.ultraGroupBoxLayoutLoadSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLayout)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlHelpDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rowLayoutDesignerColumnListControl1
            // 
            this.rowLayoutDesignerColumnListControl1.Location = new System.Drawing.Point(0, 26);
            this.rowLayoutDesignerColumnListControl1.Name = "rowLayoutDesignerColumnListControl1";
            this.rowLayoutDesignerColumnListControl1.Size = new System.Drawing.Size(245, 216);
            this.rowLayoutDesignerColumnListControl1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.treeLayoutDesignOptions,
            this.ultraGroupBox1});
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(245, 261);
            this.panel2.TabIndex = 28;
            // 
            // treeLayoutDesignOptions
            // 
            this.treeLayoutDesignOptions.ColumnSettings.RootColumnSet = ultraTreeColumnSet;
            this.treeLayoutDesignOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLayoutDesignOptions.HideSelection = false;
            this.treeLayoutDesignOptions.Location = new System.Drawing.Point(0, 56);
            this.treeLayoutDesignOptions.Name = "treeLayoutDesignOptions";
            tempResetOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.treeLayoutDesignOptions.Override = tempResetOverride;
            this.treeLayoutDesignOptions.Size = new System.Drawing.Size(245, 205);
            this.treeLayoutDesignOptions.TabIndex = 2;
            this.treeLayoutDesignOptions.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeLayoutDesignOptions_AfterCheck);
            this.treeLayoutDesignOptions.MouseEnterElement += new UIElementEventHandler(this.treeLayoutDesignOptions_MouseEnterElement);
            this.treeLayoutDesignOptions.MouseLeaveElement += new UIElementEventHandler(this.treeLayoutDesignOptions_MouseLeaveElement);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdReflowLayout,
            this.numericUpDownColumns});
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(245, 56);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Number of Logical Columns";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cmdReflowLayout
            // 
            this.cmdReflowLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdReflowLayout.Location = new System.Drawing.Point(16, 24);
            this.cmdReflowLayout.Name = "cmdReflowLayout";
            this.cmdReflowLayout.Size = new System.Drawing.Size(104, 24);
            this.cmdReflowLayout.TabIndex = 12;
            this.cmdReflowLayout.Text = "Arrange Columns";
            this.cmdReflowLayout.Click += new EventHandler(this.cmdReflowLayout_Click);
            // 
            // numericUpDownColumns
            // 
            this.numericUpDownColumns.Location = new System.Drawing.Point(144, 24);
            this.numericUpDownColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownColumns.Name = "numericUpDownColumns";
            this.numericUpDownColumns.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownColumns.TabIndex = 13;
            this.numericUpDownColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // propertyGridRowLayoutColumnInfo
            // 
            this.propertyGridRowLayoutColumnInfo.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridRowLayoutColumnInfo.CommandsVisibleIfAvailable = true;
            this.propertyGridRowLayoutColumnInfo.LargeButtons = false;
            this.propertyGridRowLayoutColumnInfo.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGridRowLayoutColumnInfo.Location = new System.Drawing.Point(0, 26);
            this.propertyGridRowLayoutColumnInfo.Name = "propertyGridRowLayoutColumnInfo";
            this.propertyGridRowLayoutColumnInfo.Size = new System.Drawing.Size(245, 261);
            this.propertyGridRowLayoutColumnInfo.TabIndex = 1;
            this.propertyGridRowLayoutColumnInfo.Text = "propertyGrid1";
            this.propertyGridRowLayoutColumnInfo.ToolbarVisible = false;
            this.propertyGridRowLayoutColumnInfo.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridRowLayoutColumnInfo.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGridRowLayoutColumnInfo.SelectedObjectsChanged += new EventHandler(this.propertyGridRowLayoutColumnInfo_SelectedObjectsChanged);
            // 
            // ultraGroupBoxLayoutLoadSave
            // 
            this.ultraGroupBoxLayoutLoadSave.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGroupBoxLayoutLoadSave.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.comboBoxLayout,
            this.cmdLoadLayout,
            this.cmdRemoveLayout,
            this.cmdResetLayout,
            this.cmdSaveLayoutAs});
            this.ultraGroupBoxLayoutLoadSave.Location = new System.Drawing.Point(0, 26);
            this.ultraGroupBoxLayoutLoadSave.Name = "ultraGroupBoxLayoutLoadSave";
            this.ultraGroupBoxLayoutLoadSave.Size = new System.Drawing.Size(245, 261);
            this.ultraGroupBoxLayoutLoadSave.SupportThemes = false;
            this.ultraGroupBoxLayoutLoadSave.TabIndex = 9;
            // 
            // comboBoxLayout
            // 
            this.comboBoxLayout.Location = new System.Drawing.Point(16, 32);
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.Size = new System.Drawing.Size(208, 21);
            this.comboBoxLayout.TabIndex = 6;
            this.toolTip1.SetToolTip(this.comboBoxLayout, "The Current Band\'s RowLayouts Collection");
            this.comboBoxLayout.SelectionChanged += new EventHandler(this.comboBoxLayout_SelectionChanged);
            // 
            // cmdLoadLayout
            // 
            this.cmdLoadLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdLoadLayout.Location = new System.Drawing.Point(16, 64);
            this.cmdLoadLayout.Name = "cmdLoadLayout";
            this.cmdLoadLayout.Size = new System.Drawing.Size(96, 24);
            this.cmdLoadLayout.TabIndex = 5;
            this.cmdLoadLayout.Text = "Load Layout";
            this.cmdLoadLayout.Click += new EventHandler(this.cmdLoadLayout_Click);
            // 
            // cmdRemoveLayout
            // 
            this.cmdRemoveLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdRemoveLayout.Location = new System.Drawing.Point(128, 64);
            this.cmdRemoveLayout.Name = "cmdRemoveLayout";
            this.cmdRemoveLayout.Size = new System.Drawing.Size(96, 24);
            this.cmdRemoveLayout.TabIndex = 5;
            this.cmdRemoveLayout.Text = "Remove Layout";
            this.cmdRemoveLayout.Click += new EventHandler(this.cmdRemoveLayout_Click);
            // 
            // cmdResetLayout
            // 
            this.cmdResetLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdResetLayout.Location = new System.Drawing.Point(16, 152);
            this.cmdResetLayout.Name = "cmdResetLayout";
            this.cmdResetLayout.Size = new System.Drawing.Size(208, 24);
            this.cmdResetLayout.TabIndex = 5;
            this.cmdResetLayout.Text = "Reset Layout";
            this.cmdResetLayout.Click += new EventHandler(this.cmdResetLayout_Click);
            // 
            // cmdSaveLayoutAs
            // 
            this.cmdSaveLayoutAs.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdSaveLayoutAs.Location = new System.Drawing.Point(16, 120);
            this.cmdSaveLayoutAs.Name = "cmdSaveLayoutAs";
            this.cmdSaveLayoutAs.Size = new System.Drawing.Size(208, 24);
            this.cmdSaveLayoutAs.TabIndex = 5;
            this.cmdSaveLayoutAs.Text = "Save Layout As...";
            this.cmdSaveLayoutAs.Click += new EventHandler(this.cmdSaveLayoutAs_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblTitle});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(250, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 24);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Drawing.Size(3, 0);
            this.lblTitle.Size = new System.Drawing.Size(750, 24);
            this.lblTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "Designing Column Arrangement for Band \'xxx\'";
            // 
            // pnlRowLayoutControl
            // 
            this.pnlRowLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRowLayoutControl.Location = new System.Drawing.Point(250, 80);
            this.pnlRowLayoutControl.Name = "pnlRowLayoutControl";
            this.pnlRowLayoutControl.Size = new System.Drawing.Size(750, 476);
            this.pnlRowLayoutControl.TabIndex = 4;
            this.pnlRowLayoutControl.Paint += new PaintEventHandler(this.pnlRowLayoutControl_Paint);
            // 
            // cmRowLayoutControlContextMenu
            // 
            this.cmRowLayoutControlContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miSelectAllColumns,
            this.menuItem2,
            this.miShowAllColumns,
            this.miHideAllColumns,
            this.miHideColumnDivider,
            this.miHideColumn,
            this.miLabelPositionDivider,
            this.miLabelPosition,
            this.miRowSelectoDivider,
            this.miRowSelectors,
            this.menuItem4,
            this.miAvailableColumns,
            this.miLayoutOptionsDivider,
            this.miLayoutOptions,
            this.miColumnSettings,
            this.miLoadSaveLayout,
            this.menuItem7,
            this.miResetRowLayout});
            this.cmRowLayoutControlContextMenu.Popup += new System.EventHandler(this.cmRowLayoutControlContextMenu_Popup);
            // 
            // miSelectAllColumns
            // 
            this.miSelectAllColumns.Index = 0;
            this.miSelectAllColumns.Text = "Select All Columns";
            this.miSelectAllColumns.Click += new EventHandler(this.miSelectAllColumns_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "-";
            // 
            // miShowAllColumns
            // 
            this.miShowAllColumns.Index = 2;
            this.miShowAllColumns.Text = "Show AllColumns";
            this.miShowAllColumns.Click += new EventHandler(this.miShowAllColumns_Click);
            // 
            // miHideAllColumns
            // 
            this.miHideAllColumns.Index = 3;
            this.miHideAllColumns.Text = "Hide All Columns";
            this.miHideAllColumns.Click += new EventHandler(this.miHideAllColumns_Click);
            // 
            // miHideColumnDivider
            // 
            this.miHideColumnDivider.Index = 4;
            this.miHideColumnDivider.Text = "-";
            // 
            // miHideColumn
            // 
            this.miHideColumn.Index = 5;
            this.miHideColumn.Text = "Hide Column";
            this.miHideColumn.Click += new EventHandler(this.miHideColumn_Click);
            // 
            // miLabelPositionDivider
            // 
            this.miLabelPositionDivider.Index = 6;
            this.miLabelPositionDivider.Text = "-";
            // 
            // miLabelPosition
            // 
            this.miLabelPosition.Index = 7;
            this.miLabelPosition.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miLabelPosition_Default,
            this.miLabelPosition_None,
            this.miLabelPosition_Top,
            this.miLabelPosition_Left,
            this.miLabelPosition_Right,
            this.miLabelPosition_Bottom,
            this.miLabelPosition_LabelOnly});
            this.miLabelPosition.Text = "Label Position";
            this.miLabelPosition.Select += new EventHandler(this.miLabelPosition_Select);
            // 
            // miLabelPosition_Default
            // 
            this.miLabelPosition_Default.Index = 0;
            this.miLabelPosition_Default.Text = "Default";
            this.miLabelPosition_Default.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_None
            // 
            this.miLabelPosition_None.Index = 1;
            this.miLabelPosition_None.Text = "None";
            this.miLabelPosition_None.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Top
            // 
            this.miLabelPosition_Top.Index = 2;
            this.miLabelPosition_Top.Text = "Top";
            this.miLabelPosition_Top.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Left
            // 
            this.miLabelPosition_Left.Index = 3;
            this.miLabelPosition_Left.Text = "Left";
            this.miLabelPosition_Left.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Right
            // 
            this.miLabelPosition_Right.Index = 4;
            this.miLabelPosition_Right.Text = "Right";
            this.miLabelPosition_Right.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_Bottom
            // 
            this.miLabelPosition_Bottom.Index = 5;
            this.miLabelPosition_Bottom.Text = "Bottom";
            this.miLabelPosition_Bottom.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miLabelPosition_LabelOnly
            // 
            this.miLabelPosition_LabelOnly.Index = 6;
            this.miLabelPosition_LabelOnly.Text = "Label Only";
            this.miLabelPosition_LabelOnly.Click += new EventHandler(this.miLabelPosition_ItemClick);
            // 
            // miRowSelectoDivider
            // 
            this.miRowSelectoDivider.Index = 8;
            this.miRowSelectoDivider.Text = "-";
            // 
            // miRowSelectors
            // 
            this.miRowSelectors.Index = 9;
            this.miRowSelectors.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miShowRowSelectors,
            this.menuItem6,
            this.miRowSelectorHeaderStyle});
            this.miRowSelectors.Text = "Row Selectors";
            this.miRowSelectors.Select += new EventHandler(this.miRowSelectors_Select);
            // 
            // miShowRowSelectors
            // 
            this.miShowRowSelectors.Index = 0;
            this.miShowRowSelectors.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miShowRowSelectors_Default,
            this.miShowRowSelectors_True,
            this.miShowRowSelectors_False});
            this.miShowRowSelectors.Text = "Show Row Selectors";
            this.miShowRowSelectors.Select += new EventHandler(this.miShowRowSelectors_Select);
            // 
            // miShowRowSelectors_Default
            // 
            this.miShowRowSelectors_Default.Index = 0;
            this.miShowRowSelectors_Default.Text = "Default";
            this.miShowRowSelectors_Default.Click += new EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // miShowRowSelectors_True
            // 
            this.miShowRowSelectors_True.Index = 1;
            this.miShowRowSelectors_True.Text = "True";
            this.miShowRowSelectors_True.Click += new EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // miShowRowSelectors_False
            // 
            this.miShowRowSelectors_False.Index = 2;
            this.miShowRowSelectors_False.Text = "False";
            this.miShowRowSelectors_False.Click += new EventHandler(this.miShowRowSelectors_ItemClick);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 1;
            this.menuItem6.Text = "-";
            // 
            // miRowSelectorHeaderStyle
            // 
            this.miRowSelectorHeaderStyle.Index = 2;
            this.miRowSelectorHeaderStyle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRowSelectorHeaderStyle_Default,
            this.miRowSelectorHeaderStyle_None,
            this.miRowSelectorHeaderStyle_ExtendFirstColumn,
            this.miRowSelectorHeaderStyle_SeparateElement});
            this.miRowSelectorHeaderStyle.Text = "Row Selector Header Style";
            this.miRowSelectorHeaderStyle.Select += new EventHandler(this.miRowSelectorHeaderStyle_Select);
            // 
            // miRowSelectorHeaderStyle_Default
            // 
            this.miRowSelectorHeaderStyle_Default.Index = 0;
            this.miRowSelectorHeaderStyle_Default.Text = "Default";
            this.miRowSelectorHeaderStyle_Default.Click += new EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_None
            // 
            this.miRowSelectorHeaderStyle_None.Index = 1;
            this.miRowSelectorHeaderStyle_None.Text = "None";
            this.miRowSelectorHeaderStyle_None.Click += new EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_ExtendFirstColumn
            // 
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Index = 2;
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Text = "Extend First Column";
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Click += new EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // miRowSelectorHeaderStyle_SeparateElement
            // 
            this.miRowSelectorHeaderStyle_SeparateElement.Index = 3;
            this.miRowSelectorHeaderStyle_SeparateElement.Text = "Separate Element";
            this.miRowSelectorHeaderStyle_SeparateElement.Click += new EventHandler(this.miRowSelectorHeaderStyle_ItemClick);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 10;
            this.menuItem4.Text = "-";
            // 
            // miAvailableColumns
            // 
            this.miAvailableColumns.Index = 11;
            this.miAvailableColumns.Text = "Available Columns";
            this.miAvailableColumns.Click += new EventHandler(this.miAvailableColumns_Click);
            // 
            // miLayoutOptionsDivider
            // 
            this.miLayoutOptionsDivider.Index = 12;
            this.miLayoutOptionsDivider.Text = "-";
            // 
            // miLayoutOptions
            // 
            this.miLayoutOptions.Index = 13;
            this.miLayoutOptions.Text = "Layout Options";
            this.miLayoutOptions.Click += new EventHandler(this.miLayoutOptions_Click);
            // 
            // miColumnSettings
            // 
            this.miColumnSettings.Index = 14;
            this.miColumnSettings.Text = "Column Settings";
            this.miColumnSettings.Click += new EventHandler(this.miColumnSettings_Click);
            // 
            // miLoadSaveLayout
            // 
            this.miLoadSaveLayout.Index = 15;
            this.miLoadSaveLayout.Text = "Load/Save Layout";
            this.miLoadSaveLayout.Click += new EventHandler(this.miLoadSaveLayout_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 16;
            this.menuItem7.Text = "-";
            // 
            // miResetRowLayout
            // 
            this.miResetRowLayout.Index = 17;
            this.miResetRowLayout.Text = "Reset Row Layout";
            this.miResetRowLayout.Click += new EventHandler(this.miResetRowLayout_Click);
            // 
            // pnlHelpDescription
            // 
            this.pnlHelpDescription.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ckResizingGuides,
            this.pictureBox1,
            this.label1});
            this.pnlHelpDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHelpDescription.Location = new System.Drawing.Point(250, 24);
            this.pnlHelpDescription.Name = "pnlHelpDescription";
            this.pnlHelpDescription.Size = new System.Drawing.Size(750, 56);
            this.pnlHelpDescription.TabIndex = 5;
            // 
            // ckResizingGuides
            // 
            this.ckResizingGuides.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckResizingGuides.Checked = true;
            this.ckResizingGuides.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckResizingGuides.Location = new System.Drawing.Point(592, 0);
            this.ckResizingGuides.Name = "ckResizingGuides";
            this.ckResizingGuides.Size = new System.Drawing.Size(160, 56);
            this.ckResizingGuides.TabIndex = 3;
            this.ckResizingGuides.Text = "Display Resizing Guides";
            this.ckResizingGuides.CheckedChanged += new EventHandler(this.ckResizingGuides_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drag Column Headers and Cells to their desired position.  Guide Markers will indi" +
                "cate valid target areas where the item may be dropped.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.TabSizing = Infragistics.Win.UltraWinTabs.TabSizing.EqualSize;
            this.ultraDockManager1.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Control = this.rowLayoutDesignerColumnListControl1;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(95, -1);
            dockableControlPane1.Key = "availableColumns";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(136, 88, 244, 226);
            dockableControlPane1.Size = new System.Drawing.Size(100, 288);
            dockableControlPane1.Text = "Available Columns";
            dockableControlPane1.TextTab = "Available Columns";
            dockableControlPane1.ToolTipCaption = "Drag Column Header to desired position";
            dockableControlPane1.ToolTipTab = "Available Columns";


            dockableControlPane2.Control = this.panel2;
            dockableControlPane2.Key = "layoutDesign";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(272, 48, 208, 296);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Layout Design Options";
            dockableControlPane2.TextTab = "Layout Design";
            dockableControlPane2.ToolTipCaption = "Set Layout Design Options";
            dockableControlPane2.ToolTipTab = "Layout Design Options";

            dockableControlPane3.Control = this.propertyGridRowLayoutColumnInfo;
            dockableControlPane3.Key = "columnInfo";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(32, 352, 218, 350);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "ColumnInfo Property Settings";
            dockableControlPane3.TextTab = "Column Settings";
            dockableControlPane3.ToolTipCaption = "Set Properties of the ColumnInfo Object";
            dockableControlPane3.ToolTipTab = "ColumnInfo Property Settings";

            dockableControlPane4.Control = this.ultraGroupBoxLayoutLoadSave;
            dockableControlPane4.Key = "loadSaveLayout";
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(520, 216, 184, 248);
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            dockableControlPane4.Text = "Load/Save Row Layout";
            dockableControlPane4.TextTab = "Load/Save";
            dockableControlPane4.ToolTipCaption = "Save Row Layout to the Band\'s RowLayouts collection.  Saved layouts can be used" +
                " for runtime layout reconfiguration.";
            dockableControlPane4.ToolTipTab = "Load/Save Row Layout";
            dockableGroupPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableGroupPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4});
            dockableGroupPane1.Size = new System.Drawing.Size(244, 368);
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableGroupPane1});
            dockAreaPane1.Size = new System.Drawing.Size(245, 556);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2003;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaLeft
            // 
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Name = "_RowLayoutPageControlUnpinnedTabAreaLeft";
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaRight
            // 
            this._RowLayoutPageControlUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._RowLayoutPageControlUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaRight.Location = new System.Drawing.Point(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaRight.Name = "_RowLayoutPageControlUnpinnedTabAreaRight";
            this._RowLayoutPageControlUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaTop
            // 
            this._RowLayoutPageControlUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._RowLayoutPageControlUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaTop.Name = "_RowLayoutPageControlUnpinnedTabAreaTop";
            this._RowLayoutPageControlUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaTop.Size = new System.Drawing.Size(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _RowLayoutPageControlUnpinnedTabAreaBottom
            // 
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 556);
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Name = "_RowLayoutPageControlUnpinnedTabAreaBottom";
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1000, 0);
            this._RowLayoutPageControlUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _RowLayoutPageControlAutoHideControl
            // 
            this._RowLayoutPageControlAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._RowLayoutPageControlAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._RowLayoutPageControlAutoHideControl.Name = "_RowLayoutPageControlAutoHideControl";
            this._RowLayoutPageControlAutoHideControl.Owner = this.ultraDockManager1;
            this._RowLayoutPageControlAutoHideControl.Size = new System.Drawing.Size(100, 556);
            this._RowLayoutPageControlAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rowLayoutDesignerColumnListControl1});
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            this.dockableWindow3.Size = new System.Drawing.Size(245, 242);
            this.dockableWindow3.TabIndex = 1;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2});
            this.dockableWindow2.Location = new System.Drawing.Point(0, 247);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow2.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.propertyGridRowLayoutColumnInfo});
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 247);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow1.TabIndex = 2;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraGroupBoxLayoutLoadSave});
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 247);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager1;
            this.dockableWindow4.Size = new System.Drawing.Size(245, 289);
            this.dockableWindow4.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.dockableWindow1,
            this.dockableWindow2,
            this.dockableWindow3,
            this.dockableWindow4});
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(250, 556);
            this.windowDockingArea3.TabIndex = 13;
            // 
            // RowLayoutPageControl
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this._RowLayoutPageControlAutoHideControl,
            this.pnlRowLayoutControl,
            this.pnlHelpDescription,
            this.panel1,
            this.windowDockingArea3,
            this._RowLayoutPageControlUnpinnedTabAreaTop,
            this._RowLayoutPageControlUnpinnedTabAreaBottom,
            this._RowLayoutPageControlUnpinnedTabAreaLeft,
            this._RowLayoutPageControlUnpinnedTabAreaRight});
            this.Name = "RowLayoutPageControl";
            this.Size = new System.Drawing.Size(1000, 556);
            this.Load += new EventHandler(this.RowLayoutPageControl_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeLayoutDesignOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLayoutLoadSave)).EndInit();
            this.ultraGroupBoxLayoutLoadSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLayout)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlHelpDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.windowDockingArea3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent

        #region Private /internal properties

        /// <summary>
        /// Grid that owns the designed band.
        /// </summary>
        internal UltraGridBase Grid { get { return this.grid; } }

        /// <summary>
        /// Read-only view of the dirty flag used by the load handler.
        /// </summary>
        private bool IsRowLayoutDirtied { get { return this.isRowLyoutDirtied; } }

        /// <summary>
        /// The same property grid that sits in the "columnInfo" pane, typed as PropertyGrid for
        /// other classes in the assembly.
        /// </summary>
        internal PropertyGrid PropertyGridRowLayoutColumnInfo { get { return this.propertyGridRowLayoutColumnInfo; } }

        /// <summary>
        /// The surface's context menu, handed out to other classes in the assembly.
        /// </summary>
        internal ContextMenu RowLayoutControlContextMenu { get { return this.cmRowLayoutControlContextMenu; } }

        /// <summary>
        /// Band the surface is bound to. Tree and button handlers go through this rather than the
        /// band field.
        /// </summary>
        private UltraGridBand SelectedBand
        {
            get
            {
                // Null only while the surface has not been created.
                if (this.rowLayoutGridControl == null)
                    return null;

                // Band the surface was initialized with.
                return this.rowLayoutGridControl.Band;
            }
        }

        /// <summary>
        /// Available-columns list, handed out to other classes in the assembly.
        /// </summary>
        internal RowLayoutDesignerColumnListControl RowLayoutDesignerColumnListControl { get { return this.rowLayoutDesignerColumnListControl1; } }

        /// <summary>
        /// True in standard view when labels are kept apart from cells. Example: CardView false
        /// with RowLayoutLabelStyle.Separate gives !false &amp;&amp; !false = true, so the Label
        /// Position menu disables Left, Right and Bottom; any card view gives false.
        /// </summary>
        private bool DisableLeftRightBottomLabelPositions
        {
            get
            {
                var isCardView = this.band.CardView;

                var hasLabels =
                    this.band.RowLayoutLabelStyle == RowLayoutLabelStyle.WithCellData;

                return !isCardView && !hasLabels;
            }
        }

        /// <summary>
        /// True only in card view with merged labels; the Label Position menu then also disables
        /// Top, leaving Default, None and Label Only.
        /// </summary>
        private bool DisableTopLeftRightBottomLabelPositions
        {
            get
            {
                var isCardView = this.band.CardView;

                var hasMergedLabels = this.band.CardSettings.Style == CardStyle.MergedLabels;

                return isCardView && hasMergedLabels;
            }
        }

        #endregion Private /internal properties

        #region Event Handlers

        /// <summary>
        /// Binds the surface and column list, then reflects the band's settings in the tree.
        /// SyncUIWithBandState ends by resyncing the column list, which Initialize has just
        /// attached to the surface, so the order of the two calls matters.
        /// </summary>
        private void RowLayoutPageControl_Load(object sender, System.EventArgs e)
        {
            // Passes the band field stored by the constructor.
            this.Initialize(band);
            this.SyncUIWithBandState();
        }

        private void pnlRowLayoutControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the check box into the surface's ShowAdorners: only Checked shows the resizing
        /// guides; Unchecked and Indeterminate hide them.
        /// </summary>
        private void ckResizingGuides_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckResizingGuides.CheckState == CheckState.Checked)
                this.rowLayoutGridControl.ShowAdorners = true;
            else
                this.rowLayoutGridControl.ShowAdorners = false;
        }

        /// <summary>
        /// Writes the option the user picked in the tree to SelectedBand. Each group's option nodes
        /// carry the new value in their Tag, so most cases just cast the Tag to the property's
        /// enum; the two view nodes and the keep-headers box set their properties from the key and
        /// the check state. Branches that affect view, card style, label style or label position
        /// also resync the column list.
        /// </summary>
        private void treeLayoutDesignOptions_AfterCheck(object sender, UltraWinTree.NodeEventArgs e)
        {
            // Events that carry no node are ignored.
            if (null == e.TreeNode)
                return;

            // Nothing is written while the surface has no band.
            UltraGridBand band = this.SelectedBand;
            if (band == null)
                return;

            UltraTreeNode node = e.TreeNode;

            // An option node acts only when checked; the one the tree clears is not the user's
            // choice. The keep-headers check box writes both states.
            if (node.CheckedState != CheckState.Checked &&
                node.Key != LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS)
                return;

            // Group nodes and any key not listed fall through the switch without writing anything.
            switch (node.Key)
            {
                // Standard view; the tree clears the card view sibling.
                case LAYOUTDESIGN_STANDARDVIEW:
                    band.CardView = false;
                    this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
                    break;

                case LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS:
                    // The only branch that writes on uncheck: checked keeps labels with the cell
                    // data, unchecked separates them.
                    band.RowLayoutLabelStyle = (node.CheckedState == CheckState.Checked) ?
                        RowLayoutLabelStyle.WithCellData :
                        RowLayoutLabelStyle.Separate;

                    this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
                    break;

                // Card view; the card style children below pick the style.
                case LAYOUTDESIGN_CARDVIEW:
                    band.CardView = true;
                    this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
                    break;

                case LAYOUTDESIGN_CARDVIEW_STANDARDLABELS:
                case LAYOUTDESIGN_CARDVIEW_MERGEDLABELS:
                case LAYOUTDESIGN_CARDVIEW_COMPRESSED:
                    // Tag holds the CardStyle set in PopultateTreeLayoutDesign; for example the
                    // merged-labels node carries CardStyle.MergedLabels.
                    band.CardSettings.Style = (CardStyle)node.Tag;
                    this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
                    break;

                // Band-level label position, not the selected column's; per-column positions are
                // set only through the context menu.
                case LAYOUTDESIGN_LABELPOSITION_DEFAULT:
                case LAYOUTDESIGN_LABELPOSITION_NONE:
                case LAYOUTDESIGN_LABELPOSITION_TOP:
                case LAYOUTDESIGN_LABELPOSITION_LEFT:
                case LAYOUTDESIGN_LABELPOSITION_RIGHT:
                case LAYOUTDESIGN_LABELPOSITION_BOTTOM:
                case LAYOUTDESIGN_LABELPOSITION_LABELONLY:
                    band.RowLayoutLabelPosition = (LabelPosition)node.Tag;
                    this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
                    break;

                case LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT:
                case LAYOUTDESIGN_RUNTIMELABELSIZING_NONE:
                case LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL:
                case LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL:
                case LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH:
                    // The sizing, span sizing and moving branches write only the Override property
                    // and leave the column list as it is.
                    band.Override.AllowRowLayoutLabelSizing = (RowLayoutSizing)node.Tag;
                    break;

                case LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT:
                case LAYOUTDESIGN_RUNTIMECELLSIZING_NONE:
                case LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL:
                case LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL:
                case LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH:
                    band.Override.AllowRowLayoutCellSizing = (RowLayoutSizing)node.Tag;
                    break;

                case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT:
                case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE:
                case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL:
                case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE:
                case LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE:
                    band.Override.AllowRowLayoutLabelSpanSizing = (GridBagLayoutAllowSpanSizing)node.Tag;
                    break;

                case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT:
                case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE:
                case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL:
                case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE:
                case LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE:
                    band.Override.AllowRowLayoutCellSpanSizing = (GridBagLayoutAllowSpanSizing)node.Tag;
                    break;

                case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT:
                case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE:
                case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL:
                case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE:
                case LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE:
                    band.Override.AllowRowLayoutColMoving = (GridBagLayoutAllowMoving)node.Tag;
                    break;

                case LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT:
                case LAYOUTDESIGN_SHOWROWSELECTORS_TRUE:
                case LAYOUTDESIGN_SHOWROWSELECTORS_FALSE:
                    // The three row selector nodes carry Default, True and False.
                    band.Override.RowSelectors = (DefaultableBoolean)node.Tag;
                    break;

                case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT:
                case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE:
                case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
                case LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
                    // Same four values as the row selector header style menu items.
                    band.Override.RowSelectorHeaderStyle = (RowSelectorHeaderStyle)node.Tag;
                    break;
            }
        }

        /// <summary>
        /// Hovering a node element attaches the shared tooltip item, which supplies text from the
        /// node's key; other elements are left alone.
        /// </summary>
        private void treeLayoutDesignOptions_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is TreeNodeUIElement)
            {
                // Created once and kept for every later hover.
                if (this.treeToolTipManager == null)
                    this.treeToolTipManager = new RowLayoutPageControl.TreeToolTipManager();

                e.Element.ToolTipItem = this.treeToolTipManager;
            }
        }

        /// <summary>
        /// Detaches the tooltip item when the pointer leaves a node element, so only the hovered
        /// node has one.
        /// </summary>
        private void treeLayoutDesignOptions_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is TreeNodeUIElement)
                e.Element.ToolTipItem = null;
        }

        /// <summary>
        /// Arranges the visible columns into a grid of the chosen number of logical columns;
        /// nothing happens while the surface has no band.
        /// </summary>
        private void cmdReflowLayout_Click(object sender, System.EventArgs e)
        {
            UltraGridBand band = this.SelectedBand;
            if (band != null)
                this.ReflowLayout(band, (int)this.numericUpDownColumns.Value);
        }

        /// <summary>
        /// Applies the saved layout whose key is typed or picked in the combo. Nothing happens for
        /// a blank name or one that is not in the band's RowLayouts, such as the count summary
        /// text; with unsaved edits the user must confirm with OK first.
        /// </summary>
        private void cmdLoadLayout_Click(object sender, System.EventArgs e)
        {
            UltraGridBand band = this.SelectedBand;
            if (band == null)
                return;

            //get the selected item from the combo
            string selectedLayout = this.comboBoxLayout.Text.Trim();

            //is there one
            if (selectedLayout != null && selectedLayout.Length > 0)
            {
                //see if a layout with this name exists
                if (band.RowLayouts.Exists(selectedLayout))
                {
                    // Defaults to OK so a clean layout loads without asking.
                    DialogResult result = DialogResult.OK;

                    //look at the dirty flag
                    if (this.IsRowLayoutDirtied)
                    {
                        // Shown modal to the containing form with OK and Cancel.
                        result = MessageBox.Show(
                                     this.FindForm(),
                                     Infragistics.Shared.SR.GetString("RowLayoutDesigner_LoadLayout_Message1_Text"),
                                     Infragistics.Shared.SR.GetString("RowLayoutDesigner_LoadLayout_Message1_Caption"),
                                     MessageBoxButtons.OKCancel,
                                     MessageBoxIcon.Question);
                    }

                    // Cancel leaves the band and the dirty flag unchanged.
                    if (DialogResult.OK == result)
                    {
                        // Grid property notifications are suppressed during Apply and resumed in
                        // finally, so a throw from Apply still resumes them.
                        try
                        {
                            //suppress property changed notifications until we apply
                            //all the settings made in this page
                            if (this.rowLayoutGridControl != null
                                && this.rowLayoutGridControl.MainElement != null)
                                this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

                            //apply the saved layout to the band
                            band.RowLayouts[selectedLayout].Apply();
                            // Freshly loaded settings count as clean.
                            this.isRowLyoutDirtied = false;
                            // Pulls the applied band settings back into the tree and column list.
                            this.SyncUIWithBandState();
                        }
                        finally
                        {
                            if (this.rowLayoutGridControl != null
                                && this.rowLayoutGridControl.MainElement != null)
                                this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the named layout from the band when it exists, drops the selected combo item,
        /// and rebuilds the combo from the band's collection.
        /// </summary>
        private void cmdRemoveLayout_Click(object sender, System.EventArgs e)
        {
            UltraGridBand band = this.SelectedBand;
            if (band == null)
                return;

            //get the selected item from the combo
            string selectedLayout = this.comboBoxLayout.Text.Trim();

            //is there one
            if (selectedLayout != null && selectedLayout.Length > 0)
            {
                //see if a layout with this name exists
                if (band.RowLayouts.Exists(selectedLayout))
                {
                    // Looks up the entry by key and passes the entry itself to Remove.
                    band.RowLayouts.Remove(band.RowLayouts[selectedLayout]);
                }

                //remove the layout name from the combo
                if (this.comboBoxLayout.SelectedIndex >= 0)
                    this.comboBoxLayout.Items.RemoveAt(this.comboBoxLayout.SelectedIndex);
            }

            // Rebuilt from the band in every case, so the combo lists the remaining keys with an
            // updated count even when no name was given.
            this.SyncLayoutCombos();
        }

        /// <summary>
        /// Same confirmation path as the context menu's Reset Row Layout.
        /// </summary>
        private void cmdResetLayout_Click(object sender, System.EventArgs e)
        {
            this.ResetCurrentRowLayout();
        }

        /// <summary>
        /// Saves the current row layout of SelectedBand under a key entered in a dialog. An
        /// existing key is reused; a new key adds an entry. Afterwards the dirty flag is cleared
        /// and the combo rebuilt.
        /// </summary>
        private void cmdSaveLayoutAs_Click(object sender, System.EventArgs e)
        {
            UltraGridBand band = this.SelectedBand;
            if (band == null)
                return;

            RowLayoutDesignerSaveLayoutDialog dialog = new RowLayoutDesignerSaveLayoutDialog(band);
            // Shown modal to this control.
            DialogResult result = dialog.ShowDialog(this);
            // The key is read while the dialog still exists, before Dispose.
            string key = dialog.GetEnteredLayoutKey();
            dialog.Dispose();
            dialog = null;

            // Cancel, or an empty key, leaves the collection unchanged.
            if (DialogResult.Cancel == result || key.Length <= 0)
                return;

            try
            {
                //suppress property changed notifications until we apply
                //all the settings made in this page
                if (this.rowLayoutGridControl != null
                    && this.rowLayoutGridControl.MainElement != null)
                    this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

                // An existing entry is reset before being filled again; a missing key is added to
                // the collection.
                if (band.RowLayouts.Exists(key))
                {
                    band.RowLayouts[key].Reset();
                }
                else
                {
                    band.RowLayouts.Add(key);
                }

                // Both paths end here filling the entry for key; the dirty flag is cleared right
                // after, so this call is treated as storing the current settings.
                band.RowLayouts[key].Reset(true);

                //clear this flag since we jsut saved all the settings
                this.isRowLyoutDirtied = false;

                // Rebuilds the combo so the new key appears and the count summary changes.
                this.SyncLayoutCombos();
            }
            finally
            {
                // Resumed in finally so a failed save does not leave notifications suppressed.
                if (this.rowLayoutGridControl != null
                    && this.rowLayoutGridControl.MainElement != null)
                    this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
            }
        }

        /// <summary>
        /// Load and Remove are enabled only while an item with non-blank display text is selected.
        /// SyncLayoutCombos also calls this directly with null arguments.
        /// </summary>
        private void comboBoxLayout_SelectionChanged(object sender, System.EventArgs e)
        {
            // The selected item's display text, trimmed; null when nothing is selected.
            string selectedItem = this.comboBoxLayout.SelectedItem != null ?
                this.comboBoxLayout.SelectedItem.DisplayText.Trim() :
                null;

            // Example: picking an item displayed as "Compact" enables both buttons; no selection,
            // or text of only spaces, disables them.
            bool enableLoadRemoveButtons = selectedItem != null && selectedItem.Length > 0;

            this.cmdLoadLayout.Enabled = enableLoadRemoveButtons;
            this.cmdRemoveLayout.Enabled = enableLoadRemoveButtons;
        }

        /// <summary>
        /// Rebuilds the menu on each opening: the remembered column is cleared, then the column
        /// menu is shown if a header or cell is under the cursor, otherwise the grid menu.
        /// </summary>
        private void cmRowLayoutControlContextMenu_Popup(object sender, System.EventArgs e)
        {
            selectedColumn = null;

            if (ShowColumnContextMenu())
                return;

            ShowGridControlContextMenu();
        }

        /// <summary>
        /// Runs when the Label Position item is highlighted, before its submenu shows. Items are
        /// reset first because checks and enabling persist between openings; then the current
        /// position of the selected column, or of the band, is checked and positions the current
        /// view cannot use are disabled.
        /// </summary>
        private void miLabelPosition_Select(object sender, System.EventArgs e)
        {
            foreach (MenuItem item in this.miLabelPosition.MenuItems)
            {
                item.Checked = false;
                item.Enabled = true;
            }

            LabelPosition position;
            // A column chosen through the column menu takes precedence over the band setting.
            if (this.selectedColumn != null)
                position = this.selectedColumn.RowLayoutColumnInfo.LabelPosition;
            else
                position = this.band.RowLayoutLabelPosition;

            // Exactly one item is checked for the seven known positions; any other value leaves
            // all unchecked.
            switch (position)
            {
                case LabelPosition.Default:
                    this.miLabelPosition_Default.Checked = true;
                    break;
                case LabelPosition.None:
                    this.miLabelPosition_None.Checked = true;
                    break;
                case LabelPosition.Top:
                    this.miLabelPosition_Top.Checked = true;
                    break;
                case LabelPosition.Left:
                    this.miLabelPosition_Left.Checked = true;
                    break;
                case LabelPosition.Right:
                    this.miLabelPosition_Right.Checked = true;
                    break;
                case LabelPosition.Bottom:
                    this.miLabelPosition_Bottom.Checked = true;
                    break;
                case LabelPosition.LabelOnly:
                    this.miLabelPosition_LabelOnly.Checked = true;
                    break;
            }

            // Left, Right and Bottom are disabled in standard view with separate labels and in
            // merged-label cards.
            if (this.DisableLeftRightBottomLabelPositions ||
                this.DisableTopLeftRightBottomLabelPositions)
            {
                this.miLabelPosition_Left.Enabled = false;
                this.miLabelPosition_Right.Enabled = false;
                this.miLabelPosition_Bottom.Enabled = false;
            }

            // Top is disabled only for merged-label cards.
            if (this.DisableTopLeftRightBottomLabelPositions)
                this.miLabelPosition_Top.Enabled = false;
        }

        /// <summary>
        /// Maps the clicked item's position in the submenu to a LabelPosition and writes it to the
        /// selected column or, when none, to the band.
        /// </summary>
        private void miLabelPosition_ItemClick(object sender, System.EventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem == null)
                return;

            // Index within the Label Position submenu: 0 Default, 1 None, 2 Top, 3 Left, 4 Right,
            // 5 Bottom, 6 Label Only, matching the order in InitializeComponent; reordering the
            // items changes the mapping.
            int index = menuItem.Index;

            LabelPosition position = LabelPosition.Default;

            switch (index)
            {
                case 0: position = LabelPosition.Default; break;
                case 1: position = LabelPosition.None; break;
                case 2: position = LabelPosition.Top; break;
                case 3: position = LabelPosition.Left; break;
                case 4: position = LabelPosition.Right; break;
                case 5: position = LabelPosition.Bottom; break;
                case 6: position = LabelPosition.LabelOnly; break;
            }

            if (this.selectedColumn != null)
            {
                // Per-column value only; the tree shows band-level settings and is not resynced.
                this.selectedColumn.RowLayoutColumnInfo.LabelPosition = position;
            }
            else
            {
                // Band-level change, so the tree's label position group is refreshed as well.
                this.band.RowLayoutLabelPosition = position;
                this.SyncUIWithBandState();
            }
        }

        /// <summary>
        /// The header style submenu is enabled only when the band's resolved row selector width is
        /// non-zero.
        /// </summary>
        private void miRowSelectors_Select(object sender, EventArgs e)
        {
            this.miRowSelectorHeaderStyle.Enabled = this.band.RowSelectorWidthResolved != 0;
        }

        /// <summary>
        /// Unchecks all three items, then checks the one matching the Override's current
        /// RowSelectors value.
        /// </summary>
        private void miShowRowSelectors_Select(object sender, EventArgs e)
        {
            foreach (MenuItem menuItem in this.miShowRowSelectors.MenuItems)
                menuItem.Checked = false;

            switch (this.band.Override.RowSelectors)
            {
                case DefaultableBoolean.Default:
                    this.miShowRowSelectors_Default.Checked = true;
                    break;
                case DefaultableBoolean.True:
                    this.miShowRowSelectors_True.Checked = true;
                    break;
                case DefaultableBoolean.False:
                    this.miShowRowSelectors_False.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Maps the clicked item to a DefaultableBoolean by its Index in the submenu.
        /// </summary>
        private void miShowRowSelectors_ItemClick(object sender, EventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem == null)
                return;

            int index = menuItem.Index;

            DefaultableBoolean rsIndicator = DefaultableBoolean.Default;

            // Index 0, 1 and 2 map to Default, True and False, in the order the submenu is built.
            switch (index)
            {
                case 0: rsIndicator = DefaultableBoolean.Default; break;
                case 1: rsIndicator = DefaultableBoolean.True; break;
                case 2: rsIndicator = DefaultableBoolean.False; break;
            }

            // Written to the band's Override, then the tree's row selector group is refreshed.
            this.band.Override.RowSelectors = rsIndicator;

            this.SyncUIWithBandState();
        }

        /// <summary>
        /// Maps the clicked item to a RowSelectorHeaderStyle by its Index in the submenu.
        /// </summary>
        private void miRowSelectorHeaderStyle_ItemClick(object sender, EventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem == null)
                return;

            int index = menuItem.Index;

            RowSelectorHeaderStyle style = RowSelectorHeaderStyle.Default;

            // Index 0 to 3 map to Default, None, Extend First Column and Separate Element, in the
            // order the submenu is built.
            switch (index)
            {
                case 0: style = RowSelectorHeaderStyle.Default; break;
                case 1: style = RowSelectorHeaderStyle.None; break;
                case 2: style = RowSelectorHeaderStyle.ExtendFirstColumn; break;
                case 3: style = RowSelectorHeaderStyle.SeparateElement; break;
            }

            // Written to the Override, then the tree's header style group is refreshed.
            this.band.Override.RowSelectorHeaderStyle = style;
            this.SyncUIWithBandState();
        }

        /// <summary>
        /// Unchecks the four items, then checks the one matching the current
        /// RowSelectorHeaderStyle.
        /// </summary>
        private void miRowSelectorHeaderStyle_Select(object sender, EventArgs e)
        {
            foreach (MenuItem item in this.miRowSelectorHeaderStyle.MenuItems)
                item.Checked = false;

            switch (this.band.Override.RowSelectorHeaderStyle)
            {
                case RowSelectorHeaderStyle.Default:
                    this.miRowSelectorHeaderStyle_Default.Checked = true;
                    break;
                case RowSelectorHeaderStyle.None:
                    this.miRowSelectorHeaderStyle_None.Checked = true;
                    break;
                case RowSelectorHeaderStyle.ExtendFirstColumn:
                    this.miRowSelectorHeaderStyle_ExtendFirstColumn.Checked = true;
                    break;
                case RowSelectorHeaderStyle.SeparateElement:
                    this.miRowSelectorHeaderStyle_SeparateElement.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// This and the next two handlers act only when the surface and its main element exist.
        /// </summary>
        private void miSelectAllColumns_Click(object sender, System.EventArgs e)
        {
            if (this.rowLayoutGridControl != null
                && this.rowLayoutGridControl.MainElement != null)
            {
                this.rowLayoutGridControl.MainElement.SelectAllColumns();
            }
        }

        private void miShowAllColumns_Click(object sender, System.EventArgs e)
        {
            if (this.rowLayoutGridControl != null
                && this.rowLayoutGridControl.MainElement != null)
            {
                this.rowLayoutGridControl.MainElement.ShowAllColumns();
            }
        }

        private void miHideAllColumns_Click(object sender, System.EventArgs e)
        {
            if (this.rowLayoutGridControl != null
                && this.rowLayoutGridControl.MainElement != null)
            {
                this.rowLayoutGridControl.MainElement.HideAllColumns();
            }
        }

        /// <summary>
        /// Acts only when the menu was opened over a header or cell.
        /// </summary>
        private void miHideColumn_Click(object sender, System.EventArgs e)
        {
            if (this.selectedColumn != null)
                this.selectedColumn.Hidden = true;
        }

        /// <summary>
        /// The pane menu handlers look panes up by the keys given in InitializeComponent and
        /// activate them; a key that matches no control pane gives null and nothing happens.
        /// </summary>
        private void miAvailableColumns_Click(object sender, System.EventArgs e)
        {
            DockableControlPane pane = this.ultraDockManager1.PaneFromKey("availableColumns") as DockableControlPane;
            if (pane != null)
            {
                pane.Activate();
            }
        }

        private void miLayoutOptions_Click(object sender, System.EventArgs e)
        {
            DockableControlPane pane = this.ultraDockManager1.PaneFromKey("layoutDesign") as DockableControlPane;
            if (pane != null)
            {
                pane.Activate();
            }
        }

        private void miColumnSettings_Click(object sender, System.EventArgs e)
        {
            DockableControlPane pane = this.ultraDockManager1.PaneFromKey("columnInfo") as DockableControlPane;
            if (pane != null)
            {
                pane.Activate();
            }
        }

        private void miLoadSaveLayout_Click(object sender, System.EventArgs e)
        {
            DockableControlPane pane = this.ultraDockManager1.PaneFromKey("loadSaveLayout") as DockableControlPane;
            if (pane != null)
            {
                pane.Activate();
            }
        }

        /// <summary>
        /// Same confirmation path as the Reset Layout button.
        /// </summary>
        private void miResetRowLayout_Click(object sender, System.EventArgs e)
        {
            this.ResetCurrentRowLayout();
        }

        private void propertyGridRowLayoutColumnInfo_SelectedObjectsChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Raised each time the surface reports a change of its dirty state.
        /// </summary>
        public event System.EventHandler DirtyStateChanged;

        private void OnGridDirtyStateChanged(object sender, System.EventArgs e)
        {
            // Forwarded with this page as sender and empty arguments.
            this.DirtyStateChanged.Invoke(this, EventArgs.Empty);
        }

        #endregion Event Handlers

        #region OnControlKeyDown and OnControlKeyUp
        /// <summary>
        /// Reports a Control press to the surface. The test masks Modifiers with Control, so
        /// combinations such as Ctrl+Shift also count, and each such key-down reports again.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown (e);

            if (this.rowLayoutGridControl != null && (int)Keys.Control == ((int)Keys.Control & (int)e.Modifiers))
            {
                // Remembered so that OnKeyUp reports a release only after a reported press.
                this.controlKeyPressed = true;
                this.rowLayoutGridControl.OnControlKeyToggled();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp (e);

            // Fires on the first key-up after a reported press whose modifiers no longer include
            // Control, then clears the flag so the surface sees one release per reported press.
            if (this.rowLayoutGridControl != null && this.controlKeyPressed && (int)Keys.Control != ((int)Keys.Control & (int)e.Modifiers))
            {
                this.controlKeyPressed = false;
                this.rowLayoutGridControl.OnControlKeyToggled();
            }
        }
        #endregion OnControlKeyDown and OnControlKeyUp

        #region Internal Methods

        /// <summary>
        /// Binds the page to band. The surface is bound and its child elements verified before the
        /// column list is attached to it and before the first column is selected through its main
        /// element; the combo is then filled from the band's RowLayouts.
        /// </summary>
        internal void Initialize(UltraGridBand band)
        {
            this.band = band;
            this.rowLayoutGridControl.Initialize(band);
            // Builds the surface's element tree up front, before EnsureGridColumnSelected asks the
            // main element to select a column.
            this.rowLayoutGridControl.MainElement.VerifyChildElements(true);
            this.rowLayoutDesignerColumnListControl1.Initialize(this.rowLayoutGridControl);

            // The title is a resource format filled with the band's key.
            lblTitle.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_Title", band.Key);

            this.EnsureGridColumnSelected(band);
            this.SyncLayoutCombos();
        }

        /// <summary>
        /// Replaces the design-time texts with localized strings for the help label, check box,
        /// pane captions and tooltips, the design and load/save panes, and the context menu. The
        /// combo summary texts are stored in fields for SyncLayoutCombos rather than shown at once.
        /// </summary>
        private void InitializeDialogStrings()
        {
            //caption/description
            string line1 = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DragColumnHeadersLabel_FirstLine");
            string line2 = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DragColumnHeadersLabel_SecondLine");
            // Two resource lines joined by a newline into the help label.
            this.label1.Text = line1 + "\n" + line2;

            // checkbox/tooltip
            this.ckResizingGuides.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_Text");
            string line1b = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_ToolTip_FirstLine");
            string line2b = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ResizingGuidesCheckBox_ToolTip_SecondLine");
            string toolTip = line1b + "\n" + line2b;
            // The check box tooltip is also two resource lines joined by a newline.
            this.toolTip1.SetToolTip(this.ckResizingGuides, toolTip);


            //docking manager captions
            DockableControlPane pane = this.ultraDockManager1.ControlPanes["availableColumns"];
            // The available-columns pane uses one resource string for its text, tab text and tab
            // tooltip. The pane lookups here use the keys given in InitializeComponent, so both
            // must match.
            pane.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
            pane.TextTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
            pane.ToolTipTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_Text");
            pane.ToolTipCaption = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_AvailableColumns_ToolTipCaption");

            pane = this.ultraDockManager1.ControlPanes["layoutDesign"];
            pane.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_Text");
            pane.TextTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_TextTab");
            pane.ToolTipTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_ToolTipTab");
            pane.ToolTipCaption = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LayoutDesign_ToolTipCaption");

            pane = this.ultraDockManager1.ControlPanes["columnInfo"];
            pane.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_Text");
            pane.TextTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_TextTab");
            pane.ToolTipTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_ToolTipTab");
            pane.ToolTipCaption = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_ColumnInfo_ToolTipCaption");

            pane = this.ultraDockManager1.ControlPanes["loadSaveLayout"];
            pane.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_Text");
            pane.TextTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_TextTab");
            pane.ToolTipTab = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_ToolTipTab");
            pane.ToolTipCaption = Infragistics.Shared.SR.GetString("RowLayoutDesigner_DockManager_LoadSave_ToolTipCaption");

            //layout design pane
            this.ultraGroupBox1.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_LogicalNumberOfColumns_GroupBox");
            // Texts of the reflow group box, button and button tooltip.
            this.cmdReflowLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_ArangeColumns_Button");
            string arrangeToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutDesignPane_ArangeColumns_Button_ToolTip");
            this.toolTip1.SetToolTip(this.cmdReflowLayout, arrangeToolTip);

            //layout load save pane
            comboBoxLayoutTextNone = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_None");
            // Kept in fields and applied only when SyncLayoutCombos builds the summary.
            comboBoxLayoutTextSingular = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_Singular");
            comboBoxLayoutTextMultiple = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_Text_Multiple");
            string comboBoxLayoutToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ComboBox_ToolTip");
            this.toolTip1.SetToolTip(this.comboBoxLayout, comboBoxLayoutToolTip);

            // Each load/save button gets a text and a tooltip from paired resource names.
            this.cmdLoadLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_LoadLayoutButton_Text");
            string loadLayoutToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_LoadLayoutButton_ToolTip");
            this.toolTip1.SetToolTip(this.cmdLoadLayout, loadLayoutToolTip);

            this.cmdRemoveLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_RemoveLayoutButton_Text");
            string removeLayoutToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_RemoveLayoutButton_ToolTip");
            this.toolTip1.SetToolTip(this.cmdRemoveLayout, removeLayoutToolTip);

            this.cmdSaveLayoutAs.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_SaveLayoutAsButton_Text");
            string saveLayoutAsToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_SaveLayoutAsButton_ToolTip");
            this.toolTip1.SetToolTip(this.cmdSaveLayoutAs, saveLayoutAsToolTip);

            this.cmdResetLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ResetLayoutButton_Text");
            string resetLayoutToolTip = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutLoadSave_ResetLayoutButton_ToolTip");
            this.toolTip1.SetToolTip(this.cmdResetLayout, resetLayoutToolTip);

            //design surface context menu
            this.miSelectAllColumns.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_SelectAllColumns_MenuItem");
            this.miShowAllColumns.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ShowAllColumns_MenuItem");
            this.miHideAllColumns.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_HideAllColumns_MenuItem");
            this.miHideColumn.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_HideColumn_MenuItem");
            this.miLabelPosition.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelPosition_Node");
            // The tree and the menu share the same strings for label positions and row selector
            // values.
            this.miLabelPosition_Default.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            this.miLabelPosition_None.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            this.miLabelPosition_Top.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Top_Node");
            this.miLabelPosition_Left.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Left_Node");
            this.miLabelPosition_Right.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Right_Node");
            this.miLabelPosition_Bottom.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Bottom_Node");
            this.miLabelPosition_LabelOnly.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelOnly_Node");

            this.miRowSelectors.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_RowSelectors_MenuItem");
            this.miShowRowSelectors.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_Node");
            this.miShowRowSelectors_Default.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            this.miShowRowSelectors_True.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_True_Node");
            this.miShowRowSelectors_False.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_False_Node");
            this.miRowSelectorHeaderStyle.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_Node");
            this.miRowSelectorHeaderStyle_Default.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            this.miRowSelectorHeaderStyle_None.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            this.miRowSelectorHeaderStyle_ExtendFirstColumn.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_ExtendFirstColumn_Node");
            this.miRowSelectorHeaderStyle_SeparateElement.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_SeparateElement_Node");

            this.miAvailableColumns.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_AvailableColumns_MenuItem");
            this.miLayoutOptions.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LayoutOptions_MenuItem");
            this.miColumnSettings.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ColumnSettings_MenuItem");
            this.miLoadSaveLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_LoadSaveLayout_MenuItem");
            this.miResetRowLayout.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_ResetRowLayout_MenuItem");
        }

        /// <summary>
        /// Serializes the dock arrangement into memory and writes it as the binary value
        /// "DockManagerSettings" under the page's subkey, creating the key when needed. Any
        /// exception is swallowed, leaving the stored value as it was.
        /// </summary>
        internal void SaveSettingsToRegistry()
        {
            RegistryKey key = null;

            try
            {
                // CreateSubKey opens the key when it exists and creates it otherwise.
                key = Registry.CurrentUser.CreateSubKey(ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY);

                if (key != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        this.SaveDockManagerSettings(ms);
                        // GetBuffer hands back the stream's internal array without copying.
                        byte[] buffer = ms.GetBuffer();
                        key.SetValue("DockManagerSettings", buffer);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The key is closed on every path, including after a swallowed exception.
                if (key != null)
                    key.Close();
            }
        }

        /// <summary>
        /// Reads "DockManagerSettings" back and restores the dock arrangement. A missing value, a
        /// value of another type or a load error leaves the panes as built; CreateSubKey also
        /// creates the key when it is missing.
        /// </summary>
        internal void ApplySettingsFromRegistry()
        {
            RegistryKey key = null;

            try
            {
                key = Registry.CurrentUser.CreateSubKey(ROWLAYOUTDESIGNERPAGECONTROL_REG_KEY);

                if (key != null)
                {
                    // The as cast yields null for a missing or non-binary value, which skips the
                    // load.
                    byte[] buffer = key.GetValue("DockManagerSettings") as byte[];
                    if (buffer != null)
                    {
                        using (MemoryStream ms = new MemoryStream(buffer))
                        {
                            // LoadFromBinary reads from the first byte of the buffer.
                            ms.Position = 0;
                            this.LoadDockManagerSettings(ms);
                        }
                    }
                }
            }
            catch 
            { 
            }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        /// <summary>
        /// Raw save and load of the dock arrangement; the registry methods use them with a memory
        /// stream, and other callers may pass any stream.
        /// </summary>
        internal void SaveDockManagerSettings(Stream stream)
        {
            this.ultraDockManager1.SaveAsBinary(stream);
        }

        internal void LoadDockManagerSettings(Stream stream)
        {
            this.ultraDockManager1.LoadFromBinary(stream);
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// With a row-layout band that has columns, selects the band's first column on the surface;
        /// for a null band or one without UseRowLayout, clears the property grid instead.
        /// </summary>
        private void EnsureGridColumnSelected(UltraGridBand band)
        {
            if (band != null
                && band.UseRowLayout)
            {
                RowLayoutGridControlUIElement mainElement = this.rowLayoutGridControl.MainElement;
                if (mainElement != null &&
                    band.Columns.Count > 0)
                {
                    // Columns[0] is the first column by collection index, not by visible position.
                    mainElement.SelectColumn(band.Columns[0], true);
                }
            }
            else
            {
                // With no row layout there is no column to show, so the property grid is emptied.
                this.propertyGridRowLayoutColumnInfo.SelectedObject = null;
            }
        }

        /// <summary>
        /// Marks unsaved edits; the next Load Layout then asks for confirmation.
        /// </summary>
        internal void OnCurrentRowLayoutDirtied()
        {
            this.isRowLyoutDirtied = true;
        }

        private void OnBandSelected(UltraGridBand band)
        {
        }

        /// <summary>
        /// Keeps the available-columns list in step after a column is hidden or shown.
        /// </summary>
        internal void OnColumnHiddenChanged()
        {
            this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
        }

        /// <summary>
        /// Places the band's visible columns in reading order on a grid nCols cells wide, two
        /// layout units per cell. Columns are sorted by visible position, every column's
        /// RowLayoutColumnInfo is reset, then each visible one gets OriginX = 2 × (position mod
        /// nCols) and OriginY = 2 × (position div nCols). Example with nCols = 3 and five visible
        /// columns: (0,0), (2,0), (4,0), (0,2), (2,2).
        /// </summary>
        private void ReflowLayout(UltraGridBand band, int nCols)
        {
            // A null band changes nothing.
            if (band == null)
                return;

            // Notifications are suppressed during the whole rearrangement and resumed in finally,
            // so the grid is not refreshed column by column.
            try
            {
                //suppress property changed notifications until we apply
                //all the settings made in this page
                if (this.rowLayoutGridControl != null
                    && this.rowLayoutGridControl.MainElement != null)
                    this.rowLayoutGridControl.MainElement.SuppressGridPropertyChanged();

                // get all the columns of the band
                object[] columns = band.Columns.All;

                // sort the columns based on their visible position
                Array.Sort(columns, new UltraGridBand.ColumnVisiblePositionComparer());

                // first pass - reset RowLayoutColumnInfo
                for (int i = 0; i < columns.Length; ++i)
                {
                    // The array comes from band.Columns.All sorted with
                    // ColumnVisiblePositionComparer, so the origins follow the order the user
                    // sees.
                    UltraGridColumn col = (UltraGridColumn)columns[i];

                    // The first pass resets every column, hidden ones included, so only the
                    // origins set below differ from the defaults.
                    col.ResetRowLayoutColumnInfo();
                }

                // second pass - assign new origins
                int position = 0;

                // position counts only visible columns, so hidden columns leave no gap in the
                // grid.
                for (int i = 0; i < columns.Length; ++i)
                {
                    UltraGridColumn col = (UltraGridColumn)columns[i];

                    // we should set layout indexes only for visible columns
                    if (col.IsVisibleInLayout)
                    {
                        // Example: position 4 with nCols 3 gives OriginX 2 × 1 = 2 and OriginY 2 ×
                        // 1 = 2.
                        col.RowLayoutColumnInfo.OriginX = (int)(2 * (position % nCols));
                        col.RowLayoutColumnInfo.OriginY = (int)(2 * (position / nCols));
                        ++position;
                    }
                }
            }
            finally
            {
                if (this.rowLayoutGridControl != null
                    && this.rowLayoutGridControl.MainElement != null)
                    this.rowLayoutGridControl.MainElement.ResumeGridPropertyChanged();
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, resets RowLayoutColumnInfo on every column of SelectedBand;
        /// No, or no band, changes nothing.
        /// </summary>
        private void ResetCurrentRowLayout()
        {
            UltraGridBand band = this.SelectedBand;
            if (band != null)
            {
                // Shown modal to the containing form.
                DialogResult result = MessageBox.Show(
                                      this.FindForm(),
                                      Infragistics.Shared.SR.GetString("RowLayoutDesigner_ResetLayoutConfirmation_Text"),
                                      Infragistics.Shared.SR.GetString("RowLayoutDesigner_Confirm_MessageBoxTitle"),
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question);

                if (DialogResult.Yes == result)
                {
                    for (int i = 0; i < band.Columns.Count; ++i)
                    {
                        // Every column is reset, visible or hidden.
                        band.Columns[i].ResetRowLayoutColumnInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo from the band's RowLayouts and shows a count summary as its text. The
        /// items are cleared even when there is no band, which leaves the combo empty.
        /// </summary>
        private void SyncLayoutCombos()
        {
            if (this.comboBoxLayout != null)
                this.comboBoxLayout.Items.Clear();

            UltraGridBand band = this.SelectedBand;
            if (band == null || this.comboBoxLayout == null)
            {
                return;
            }

            // Keys are added in collection order.
            for (int i = 0; i < band.RowLayouts.Count; ++i)
            {
                this.comboBoxLayout.Items.Add(band.RowLayouts[i].Key);
            }

            int count = this.comboBoxLayout.Items.Count;

            if (count <= 0)
            {
                // Zero layouts show the "none" text alone, without a count.
                this.comboBoxLayout.Text = this.comboBoxLayoutTextNone;
            }
            else
            {
                string p = count == 1 ? this.comboBoxLayoutTextSingular : this.comboBoxLayoutTextMultiple;
                // Example: with 3 layouts the text is "3 " followed by the plural text. The
                // singular or plural text is part of the format pattern itself, so it is parsed as
                // composite format text, with {0} replaced by the count.
                this.comboBoxLayout.Text = string.Format("{0} " + p, count);
            }

            // Called directly to refresh the Load and Remove buttons for the rebuilt items.
            this.comboBoxLayout_SelectionChanged(null, null);
        }

        /// <summary>
        /// Pushes the band's current settings into the options tree and then resyncs the column
        /// list. Each option group checks the node whose Tag equals the band's value. Throws
        /// ArgumentNullException when the band field or the tree is null.
        /// </summary>
        private void SyncUIWithBandState()
        {
            UltraGridBand band   = this.band;

            if (band  == null)  throw new ArgumentNullException("band");

            UltraTree  tree = this.treeLayoutDesignOptions;

            if (tree  == null)  throw new ArgumentNullException("tree");

            // The reflow range follows the column count; for example 8 columns give 1 to 8. The
            // value is put back to 1 on every sync whenever the range allows it.
            this.numericUpDownColumns.Maximum = (decimal)band.Columns.Count;

            //default
            if ((decimal)1 <= this.numericUpDownColumns.Maximum)
                this.numericUpDownColumns.Value = (decimal)1;

            // One of the two view nodes is checked from CardView.
            if (band.CardView)
                tree.GetNodeByKey(LAYOUTDESIGN_CARDVIEW).CheckedState = CheckState.Checked;
            else
                tree.GetNodeByKey(LAYOUTDESIGN_STANDARDVIEW).CheckedState = CheckState.Checked;

            // Keep-headers is set here only when labels are with the cell data.
            if (band.RowLayoutLabelStyle == RowLayoutLabelStyle.WithCellData)
                tree.GetNodeByKey(LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS).CheckedState = CheckState.Checked;

            // VariableHeight has no node of its own and shows as Standard Labels.
            switch (band.CardSettings.Style)
            {
                case CardStyle.StandardLabels:
                case CardStyle.VariableHeight:
                    tree.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_STANDARDLABELS).CheckedState = CheckState.Checked;
                    break;
                case CardStyle.MergedLabels:
                    tree.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_MERGEDLABELS).CheckedState = CheckState.Checked;
                    break;
                case CardStyle.Compressed:
                    tree.GetNodeByKey(LAYOUTDESIGN_CARDVIEW_COMPRESSED).CheckedState = CheckState.Checked;
                    break;
            }

            // Each cast assumes every child of the group has a Tag of the group's enum type, as
            // PopultateTreeLayoutDesign sets; an untagged child would make the unboxing throw.
            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_LABELPOSITION).Nodes)
            {
                // Compares against the band-level position, never a column's own.
                if ((LabelPosition)node.Tag == band.RowLayoutLabelPosition)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_RUNTIMELABELSIZING).Nodes)
            {
                if ((RowLayoutSizing)node.Tag == band.Override.AllowRowLayoutLabelSizing)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_RUNTIMECELLSIZING).Nodes)
            {
                if ((RowLayoutSizing)node.Tag == band.Override.AllowRowLayoutCellSizing)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_RUNTIMELABELSPANSIZING).Nodes)
            {
                if ((GridBagLayoutAllowSpanSizing)node.Tag == band.Override.AllowRowLayoutLabelSpanSizing)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_RUNTIMECELLSPANSIZING).Nodes)
            {
                if ((GridBagLayoutAllowSpanSizing)node.Tag == band.Override.AllowRowLayoutCellSpanSizing)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_RUNTIMECOLUMNMOVING).Nodes)
            {
                if ((GridBagLayoutAllowMoving)node.Tag == band.Override.AllowRowLayoutColMoving)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_SHOWROWSELECTORS).Nodes)
            {
                if ((DefaultableBoolean)node.Tag == band.Override.RowSelectors)
                    node.CheckedState = CheckState.Checked;
            }

            foreach (UltraTreeNode node in tree.GetNodeByKey(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE).Nodes)
            {
                if ((RowSelectorHeaderStyle)node.Tag == band.Override.RowSelectorHeaderStyle)
                    node.CheckedState = CheckState.Checked;
            }

            // The column list is refreshed in the same pass so both panes match the band.
            this.rowLayoutDesignerColumnListControl1.SyncListBoxColumns();
        }

        /// <summary>
        /// Builds the nine top-level groups and their option nodes. Group nodes are bold with image
        /// 0 from imageList1. Option nodes use the OptionButton style and carry in Tag the enum
        /// value that AfterCheck writes and SyncUIWithBandState compares; the two view nodes carry
        /// no Tag, and keep-headers is the only check box.
        /// </summary>
        private void PopultateTreeLayoutDesign()
        {
            UltraTree tree = this.treeLayoutDesignOptions;

            //Tree is a special case. We have to manually add the nodes.
            tree.ImageList = this.imageList1;

            UltraTreeNode topLevel;
            UltraTreeNode childLevel;

            // Standard / Card Views
            topLevel = new UltraTreeNode(LAYOUTDESIGN_STANDARD_CARDVIEW);
            // Texts come from resources; the key passed to the node constructor is what the
            // handlers match.
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardCardView_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_STANDARDVIEW);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardView_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // Standard and card view are option siblings under the same group, so the tree keeps
            // only one of them checked.
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            topLevel.Nodes.Add(childLevel);

            //special node
            UltraTreeNode secondLevel = new UltraTreeNode(LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS);
            secondLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_KeepHeadersWithCells_Node");
            secondLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            // A check box rather than an option button, so it toggles on its own and its
            // AfterCheck branch also handles unchecking.
            secondLevel.Override.NodeStyle = NodeStyle.CheckBox;
            childLevel.Nodes.Add(secondLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_CardView_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            topLevel.Nodes.Add(childLevel);

            // Standard Labels/Merged Labels/Compressed Labels
            secondLevel = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_STANDARDLABELS);
            secondLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_StandardLabels_Node");
            secondLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            secondLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // Cast back to CardStyle in AfterCheck and matched in SyncUIWithBandState.
            secondLevel.Tag = CardStyle.StandardLabels;
            childLevel.Nodes.Add(secondLevel);

            secondLevel = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_MERGEDLABELS);
            secondLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_MergedLabels_Node");
            secondLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            secondLevel.Override.NodeStyle = NodeStyle.OptionButton;
            secondLevel.Tag = CardStyle.MergedLabels;
            childLevel.Nodes.Add(secondLevel);

            secondLevel = new UltraTreeNode(LAYOUTDESIGN_CARDVIEW_COMPRESSED);
            secondLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Compressed_Node");
            secondLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            secondLevel.Override.NodeStyle = NodeStyle.OptionButton;
            secondLevel.Tag = CardStyle.Compressed;
            childLevel.Nodes.Add(secondLevel);

            // Label Position
            topLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelPosition_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // Label position Tags are compared with the band's RowLayoutLabelPosition in
            // SyncUIWithBandState.
            childLevel.Tag = LabelPosition.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_TOP);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Top_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.Top;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_LEFT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Left_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.Left;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_RIGHT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Right_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.Right;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_BOTTOM);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Bottom_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.Bottom;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_LABELPOSITION_LABELONLY);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_LabelOnly_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = LabelPosition.LabelOnly;
            topLevel.Nodes.Add(childLevel);

            // RunTime Label Sizing
            topLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeLabelSizing_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // The same five RowLayoutSizing values are reused for the cell sizing group below.
            childLevel.Tag = RowLayoutSizing.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Horizontal_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Horizontal;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Vertical_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Vertical;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Both_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Both;
            topLevel.Nodes.Add(childLevel);

            // RunTime Cell Sizing
            topLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeCellSizing_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Horizontal_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Horizontal;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Vertical_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Vertical;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Both_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowLayoutSizing.Both;
            topLevel.Nodes.Add(childLevel);

            // RunTime Label Span Sizing
            topLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeLabelSpanSizing_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // Span sizing Tags are GridBagLayoutAllowSpanSizing values; the cell span group uses
            // the same five.
            childLevel.Tag = GridBagLayoutAllowSpanSizing.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowAll_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowAll;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanXChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowSpanXChange;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanYChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowSpanYChange;
            topLevel.Nodes.Add(childLevel);

            // RunTime Cell Span Sizing
            topLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeCellSpanSizing_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowAll_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowAll;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanXChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowSpanXChange;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeSpanSizing_AllowSpanYChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowSpanSizing.AllowSpanYChange;
            topLevel.Nodes.Add(childLevel);

            // RunTime Column Move 
            topLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // Column moving Tags are GridBagLayoutAllowMoving values.
            childLevel.Tag = GridBagLayoutAllowMoving.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowMoving.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowAll_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowMoving.AllowAll;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowOriginXChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowMoving.AllowOriginXChange;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RuntimeColumnMoving_AllowOriginYChange_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = GridBagLayoutAllowMoving.AllowOriginYChange;
            topLevel.Nodes.Add(childLevel);

            // RowSelectors
            topLevel = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            // Tags are DefaultableBoolean values for Override.RowSelectors.
            childLevel.Tag = DefaultableBoolean.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_TRUE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_True_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = DefaultableBoolean.True;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_SHOWROWSELECTORS_FALSE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectors_False_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = DefaultableBoolean.False;
            topLevel.Nodes.Add(childLevel);


            // Last group; its children carry RowSelectorHeaderStyle values.
            topLevel = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE);
            topLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_Node");
            topLevel.Override.NodeAppearance.Image = 0;
            topLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            tree.Nodes.Add(topLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_Default_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowSelectorHeaderStyle.Default;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_None_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowSelectorHeaderStyle.None;
            topLevel.Nodes.Add(childLevel);

            childLevel = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_ExtendFirstColumn_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowSelectorHeaderStyle.ExtendFirstColumn;
            topLevel.Nodes.Add(childLevel);
            
            childLevel = new UltraTreeNode(LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT);
            childLevel.Text = Infragistics.Shared.SR.GetString("RowLayoutDesigner_TreeOptions_RowSelectorHeaderStyle_SeparateElement_Node");
            childLevel.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            childLevel.Override.NodeStyle = NodeStyle.OptionButton;
            childLevel.Tag = RowSelectorHeaderStyle.SeparateElement;
            topLevel.Nodes.Add(childLevel);
        }

        /// <summary>
        /// Hit-tests the cursor's current position on the surface and returns the column of the
        /// header or cell found there, or null over anything else.
        /// </summary>
        private UltraGridColumn GetColumnFromPoint(Point screenPoint)
        {
            RowLayoutGridControlUIElement mainElement = this.rowLayoutGridControl.MainElement;

            // The cursor position in screen coordinates, converted to the surface control's client
            // coordinates.
            Point p = System.Windows.Forms.Control.MousePosition;
            p = mainElement.Control.PointToClient(p);

            UIElement uiElement = mainElement.ElementFromPoint(p);
            if (uiElement != null)
            {
                // A header ancestor is checked first; when the hit element lies in neither a
                // header nor a cell, null is returned.
                HeaderUIElement headerElement = uiElement.GetAncestor(typeof(HeaderUIElement)) as HeaderUIElement;
                if (headerElement != null)
                {
                    return headerElement.Header.Column;
                }
                else
                {
                    CellUIElement cellElement = uiElement.GetAncestor(typeof(CellUIElement)) as CellUIElement;
                    if (cellElement != null)
                    {
                        return cellElement.Column;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Makes every top-level menu item visible, touching only items currently hidden.
        /// </summary>
        private void ShowAllContextMenuItems()
        {
            foreach (MenuItem item in this.cmRowLayoutControlContextMenu.MenuItems)
            {
                if (!item.Visible)
                    item.Visible = true;
            }
        }

        /// <summary>
        /// Hides every top-level menu item, touching only items currently visible.
        /// </summary>
        private void HideAllContextMenuItems()
        {
            foreach (MenuItem item in this.cmRowLayoutControlContextMenu.MenuItems)
            {
                if (item.Visible)
                    item.Visible = false;
            }
        }

        /// <summary>
        /// Turns the menu into a column menu when the cursor is over a header or cell: everything
        /// is hidden except Hide Column, Column Settings and the Label Position item with its
        /// divider. The column is remembered and selected on the surface. Returns false, leaving
        /// the menu untouched, when no column is found.
        /// </summary>
        private bool ShowColumnContextMenu()
        {
            Point p = System.Windows.Forms.Control.MousePosition;

            UltraGridColumn column = this.GetColumnFromPoint(p);

            if (column == null)
                return false;

            this.HideAllContextMenuItems();

            this.miHideColumn.Visible = true;
            this.miColumnSettings.Visible = true;
            this.miLabelPosition.Visible = true;
            this.miLabelPositionDivider.Visible = true;

            // Read by the label position and hide column handlers until the next opening clears
            // it.
            this.selectedColumn = column;
            this.rowLayoutGridControl.MainElement.SelectColumn(column, true);

            return true;
        }

        /// <summary>
        /// Grid menu: all items are shown except Hide Column and two dividers. Hide All is disabled
        /// only when all columns are hidden and Show All only when all are visible, so a mixed
        /// state enables both. Without a main element the enabling stays as it was at the last
        /// opening.
        /// </summary>
        private void ShowGridControlContextMenu()
        {
            this.ShowAllContextMenuItems();

            this.miRowSelectoDivider.Visible = false;
            this.miHideColumnDivider.Visible = false;
            this.miHideColumn.Visible = false;

            if (this.rowLayoutGridControl != null && this.rowLayoutGridControl.MainElement != null)
            {
                RowLayoutGridControlUIElement.ColumnsState state = this.rowLayoutGridControl.MainElement.GetColumnsHiddenState();

                bool hasHiddenColumns = state == RowLayoutGridControlUIElement.ColumnsState.AllHidden;
                this.miHideAllColumns.Enabled = !hasHiddenColumns;

                bool hasVisibleColumns = state == RowLayoutGridControlUIElement.ColumnsState.AllVisible;
                this.miShowAllColumns.Enabled = !hasVisibleColumns;
            }
        }

        #endregion Private Methods

        #region TreeToolTipManager

        /// <summary>
        /// Supplies tooltip text for the options tree. One instance is attached to node elements on
        /// hover, and it maps each node's key to a resource string.
        /// </summary>
        private class TreeToolTipManager : Infragistics.Win.IToolTipItem
        {
            /// <summary>
            /// Resource names follow the constant names, not the key values: key "B3" looks up
            /// "LAYOUTDESIGN_LABELPOSITION_TOP_Node_ToolTip". A key not listed gives an empty
            /// string.
            /// </summary>
            private string GetToolTipFromKey(string key)
            {
                string toolTip = string.Empty;

                switch (key)
                {
                    case RowLayoutPageControl.LAYOUTDESIGN_STANDARD_CARDVIEW:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_STANDARD_CARDVIEW_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_STANDARDVIEW:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_STANDARDVIEW_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_STANDARDVIEW_KEEPHEADERSWITHCELLS_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_CARDVIEW:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_CARDVIEW_STANDARDLABELS:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_STANDARDLABELS_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_CARDVIEW_MERGEDLABELS:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_MERGEDLABELS_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_CARDVIEW_COMPRESSED:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_CARDVIEW_COMPRESSED_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_TOP:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_TOP_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_LEFT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_LEFT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_RIGHT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_RIGHT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_BOTTOM:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_BOTTOM_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_LABELPOSITION_LABELONLY:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_LABELPOSITION_LABELONLY_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_HORIZONTAL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_VERTICAL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSIZING_BOTH_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_HORIZONTAL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_VERTICAL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSIZING_BOTH_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWALL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANXCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMELABELSPANSIZING_ALLOWSPANYCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWALL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANXCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECELLSPANSIZING_ALLOWSPANYCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWALL_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINXCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_RUNTIMECOLUMNMOVING_ALLOWORIGINYCHANGE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_SHOWROWSELECTORS:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_SHOWROWSELECTORS_TRUE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_TRUE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_SHOWROWSELECTORS_FALSE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_SHOWROWSELECTORS_FALSE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_ROWSELECTORHEADERSTYLE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_DEFAULT_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_NONE_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN_Node_ToolTip");
                        break;
                    case RowLayoutPageControl.LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
                        toolTip = Infragistics.Shared.SR.GetString("LAYOUTDESIGN_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT_Node_ToolTip");
                        break;
                }

                return toolTip;
            }

            #region IToolTipItem Members

            /// <summary>
            /// Writes the text into the supplied ToolTipInfo and returns it; for an element that is
            /// not a tree node element, or one without a node, the info comes back unchanged.
            /// </summary>
            ToolTipInfo IToolTipItem.GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfo)
            {
                TreeNodeUIElement nodeElement = element as TreeNodeUIElement;
                if (nodeElement == null)
                    return toolTipInfo;

                UltraTreeNode node = nodeElement.Node;
                if (node == null)
                    return toolTipInfo;

                toolTipInfo.ToolTipText = GetToolTipFromKey(node.Key);

                return toolTipInfo;
            }

            #endregion
        }

        #endregion TreeToolTipManager

        #region ColumnLabel Class

        /// <summary>
        /// Label kept out of the toolbox that paints its text on a single line.
        /// </summary>
        [ToolboxItem(false)]
        private class ColumnLabel : Label
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                // NoWrap keeps the text on one line inside the client rectangle, drawn with the
                // system control-text brush; the base label painting is not called.
                StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                e.Graphics.DrawString(this.Text, this.Font, SystemBrushes.ControlText, this.ClientRectangle, format);
                // The format is created on each paint and disposed once drawing is done.
                format.Dispose();
            }
        }

        #endregion
    }
}
