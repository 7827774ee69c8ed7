/*
 * Declares the node keys, child controls and state flags of a designer page that pairs a feature
 * tree with a preview grid, and manages the page's lifetime. Each feature node is named by a short
 * string constant: a letter for the feature group, then digit and underscore suffixes for nested
 * settings and their options. Construction sets up the child controls, puts the preview grid in
 * design mode and hooks theme and tree mouse events. OnCreateControl then queues
 * OnPropertyChangedDeferred through the message loop with dirty-state notification turned off.
 * Dispose removes the static theme subscription that construction added, so the two must stay
 * paired.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using System.Reflection;

namespace Infragistics.Win.UltraWinGrid.Design
{
    #region FeaturePickerPageControl Class

    /// <summary>
    /// The feature picker UserControl class for the grid.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, Infragistics.Win.IToolTipItem
    {
        #region Feature node key constants

        /// <summary>
        /// Keys form a prefix hierarchy: a bare letter is a group, an appended digit is a setting
        /// in it, and each _n suffix goes one level deeper. For example, "G5_3_2" sits under
        /// "G5_3", which sits under "G5" and then "G". Every value must stay distinct, because two
        /// constants with one value could not be told apart by key.
        /// </summary>
        private const string FEATURENODE_CARDVIEW = "A";
        /// <summary>
        /// A1 is the only key under the card view group, and it has no option keys beneath it.
        /// </summary>
        private const string FEATURENODE_CARDVIEW_BAND = "A1";

        /// <summary>
        /// B1 and B2 have no option children among these constants, unlike groups that list one key
        /// per choice.
        /// </summary>
        private const string FEATURENODE_OUTLOOKGROUPBY = "B";
        private const string FEATURENODE_OUTLOOKGROUPBY_ACTIVE = "B1";
        private const string FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX = "B2";

        /// <summary>
        /// C1 and C2 are, like B1 and B2, leaf keys directly under their group.
        /// </summary>
        private const string FEATURENODE_FIXEDHEADERS = "C";
        private const string FEATURENODE_FIXEDHEADERS_ACTIVE = "C1";
        private const string FEATURENODE_FIXEDHEADERS_BAND = "C2";

        /// <summary>
        /// D's three options hang straight off the group with no underscore level, so here options
        /// sit one level below the group rather than two.
        /// </summary>
        private const string FEATURENODE_AUTOFITSTYLE = "D";
        private const string FEATURENODE_AUTOFITSTYLE_NONE = "D1";
        private const string FEATURENODE_AUTOFITSTYLE_RESIZEALLCOLUMNS = "D2";
        private const string FEATURENODE_AUTOFITSTYLE_EXTENDLASTCOLUMN = "D3";

        /// <summary>
        /// Scrolling mixes settings that have option children (E1, E2, E5) with leaf settings (E3,
        /// E4).
        /// </summary>
        private const string FEATURENODE_SCROLLING = "E";
        private const string FEATURENODE_SCROLLBOUNDS = "E1";
        /// <summary>
        /// Scroll bounds and scroll style options use a third level, _1 and _2, under E1 and E2,
        /// and neither setting has a default key.
        /// </summary>
        private const string FEATURENODE_SCROLLBOUNDS_LASTROW = "E1_1";
        private const string FEATURENODE_SCROLLBOUNDS_FULLVIEW = "E1_2";
        private const string FEATURENODE_SCROLLSTYLE = "E2";
        private const string FEATURENODE_SCROLLSTYLE_DEFERRED = "E2_1";
        private const string FEATURENODE_SCROLLSTYLE_IMMEDIATE = "E2_2";
        /// <summary>
        /// E3 and E4 are single leaf settings with no option keys.
        /// </summary>
        private const string FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER = "E3";
        private const string FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER = "E4";
        private const string FEATURENODE_SCROLLTIPS = "E5";
        /// <summary>
        /// Scroll tip options use E5_1_1 to E5_1_3, one level deeper than the band key E5_2, even
        /// though both belong to E5.
        /// </summary>
        private const string FEATURENODE_SCROLLTIPS_DEFAULT = "E5_1_1";
        private const string FEATURENODE_SCROLLTIPS_HIDE = "E5_1_2";
        private const string FEATURENODE_SCROLLTIPS_SHOW = "E5_1_3";
        private const string FEATURENODE_SCROLLTIPS_BAND = "E5_2";

        /// <summary>
        /// Sorting keys hang straight off F: F1 default, F2 single, F3 multi.
        /// </summary>
        private const string FEATURENODE_SORTING = "F";
        private const string FEATURENODE_SORTING_DEFAULT = "F1";
        private const string FEATURENODE_SORTING_SINGLE = "F2";
        private const string FEATURENODE_SORTING_MULTI = "F3";

        /// <summary>
        /// Filtering is the deepest group. G1 through G4 each hold options at G&lt;n&gt;_&lt;m&gt;,
        /// while G5 holds five settings, G5_1 to G5_5, whose options sit one level further down.
        /// </summary>
        private const string FEATURENODE_FILTERING = "G";
        private const string FEATURENODE_FILTERING_ALLOW = "G1";
        private const string FEATURENODE_FILTERING_ALLOW_DEFAULT = "G1_1";
        private const string FEATURENODE_FILTERING_ALLOW_YES = "G1_2";
        private const string FEATURENODE_FILTERING_ALLOW_NO = "G1_3";
        private const string FEATURENODE_FILTERING_ACTION = "G2";
        private const string FEATURENODE_FILTERING_ACTION_DEFAULT = "G2_1";
        private const string FEATURENODE_FILTERING_ACTION_APPEARANCES = "G2_2";
        private const string FEATURENODE_FILTERING_ACTION_HIDE = "G2_3";
        private const string FEATURENODE_FILTERING_ACTION_DISABLE = "G2_4";
        private const string FEATURENODE_FILTERING_RANGE = "G3";
        private const string FEATURENODE_FILTERING_RANGE_DEFAULT = "G3_1";
        private const string FEATURENODE_FILTERING_RANGE_ALLROWS = "G3_2";
        private const string FEATURENODE_FILTERING_RANGE_SIBLINGROWS = "G3_3";
        /// <summary>
        /// The option keys G4_1 to G4_3 carry FILTERROW_ in their names but belong under G4, not
        /// under the G5 filter row setting; group them by value, not by name.
        /// </summary>
        private const string FEATURENODE_FILTERING_FILTERUITYPE = "G4";
        private const string FEATURENODE_FILTERING_FILTERROW_DEFAULT = "G4_1";
        private const string FEATURENODE_FILTERING_FILTERROW_FILTERROW = "G4_2";
        private const string FEATURENODE_FILTERING_FILTERROW_HEADERICONS = "G4_3";
        /// <summary>
        /// G5 has no direct options; each of its children is a setting whose options end in a third
        /// suffix.
        /// </summary>
        private const string FEATURENODE_FILTERING_FILTERROW = "G5";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE = "G5_1";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT = "G5_1_1";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE = "G5_1_2";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED = "G5_1_3";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT = "G5_1_4";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO = "G5_1_5";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST = "G5_1_6";
        private const string FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR = "G5_1_7";
        private const string FEATURENODE_FILTERING_FILTEROPERATORLOCATION = "G5_2";
        private const string FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT = "G5_2_1";
        private const string FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN = "G5_2_2";
        private const string FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND = "G5_2_3";
        private const string FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND = "G5_2_4";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE = "G5_3";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT = "G5_3_1";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS = "G5_3_2";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS = "G5_3_3";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN = "G5_3_4";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO = "G5_3_5";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN = "G5_3_6";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO = "G5_3_7";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE = "G5_3_8";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH = "G5_3_9";
        /// <summary>
        /// The default operator options run from G5_3_1 to G5_3_17. Because keys are strings, an
        /// ordinal comparison puts "G5_3_10" before "G5_3_2" ('1' &lt; '2'), so order options by
        /// the number after the last underscore when order matters.
        /// </summary>
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE = "G5_3_10";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH = "G5_3_11";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH = "G5_3_12";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH = "G5_3_13";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH = "G5_3_14";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH = "G5_3_15";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS = "G5_3_16";
        private const string FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN = "G5_3_17";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION = "G5_4";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT = "G5_4_1";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN = "G5_4_2";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW = "G5_4_3";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL = "G5_4_4";
        private const string FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL = "G5_4_5";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER = "G5_5";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT = "G5_5_1";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE = "G5_5_2";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL = "G5_5_3";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW = "G5_5_4";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY = "G5_5_5";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL = "G5_5_6";
        private const string FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW = "G5_5_7";

        /// <summary>
        /// Updating has one leaf setting, I1, and three option settings: I2 with I2_1 to I2_9, I3
        /// with I3_1 to I3_3, and I4 with I4_1 to I4_3.
        /// </summary>
        private const string FEATURENODE_UPDATING = "I";
        private const string FEATURENODE_SHOWADDNEWBOX = "I1";
        private const string FEATURENODE_ALLOWADDNEW = "I2";
        private const string FEATURENODE_ALLOWADDNEW_DEFAULT = "I2_1";
        private const string FEATURENODE_ALLOWADDNEW_YES = "I2_2";
        private const string FEATURENODE_ALLOWADDNEW_NO = "I2_3";
        /// <summary>
        /// I2_4 to I2_9 extend the default/yes/no triple that I3 and I4 stop at, so an option's
        /// suffix means different things in different settings.
        /// </summary>
        private const string FEATURENODE_ALLOWADDNEW_TABREPEAT = "I2_4";
        private const string FEATURENODE_ALLOWADDNEW_TEMPLATETOP = "I2_5";
        private const string FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP = "I2_6";
        private const string FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM = "I2_7";
        private const string FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP = "I2_8";
        private const string FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM = "I2_9";
        private const string FEATURENODE_ALLOWDELETE = "I3";
        private const string FEATURENODE_ALLOWDELETE_DEFAULT = "I3_1";
        private const string FEATURENODE_ALLOWDELETE_YES = "I3_2";
        private const string FEATURENODE_ALLOWDELETE_NO = "I3_3";
        private const string FEATURENODE_ALLOWUPDATE = "I4";
        private const string FEATURENODE_ALLOWUPDATE_DEFAULT = "I4_1";
        private const string FEATURENODE_ALLOWUPDATE_YES = "I4_2";
        private const string FEATURENODE_ALLOWUPDATE_NO = "I4_3";

        /// <summary>
        /// Rows J1, columns J2 and cells J3 share the same six suffixes in the same order: _1
        /// default, _2 none, _3 single, _4 extended, _5 extended auto drag, _6 single auto drag.
        /// </summary>
        private const string FEATURENODE_SELECTION = "J";
        private const string FEATURENODE_SELECTROWS = "J1";
        private const string FEATURENODE_SELECTROWS_DEFAULT = "J1_1";
        private const string FEATURENODE_SELECTROWS_NONE = "J1_2";
        private const string FEATURENODE_SELECTROWS_SINGLE = "J1_3";
        private const string FEATURENODE_SELECTROWS_EXTENDED = "J1_4";
        private const string FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG = "J1_5";
        private const string FEATURENODE_SELECTROWS_SINGLEAUTODRAG = "J1_6";
        private const string FEATURENODE_SELECTCOLUMNS = "J2";
        private const string FEATURENODE_SELECTCOLUMNS_DEFAULT = "J2_1";
        private const string FEATURENODE_SELECTCOLUMNS_NONE = "J2_2";
        private const string FEATURENODE_SELECTCOLUMNS_SINGLE = "J2_3";
        private const string FEATURENODE_SELECTCOLUMNS_EXTENDED = "J2_4";
        private const string FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG = "J2_5";
        private const string FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG = "J2_6";
        private const string FEATURENODE_SELECTCELLS = "J3";
        private const string FEATURENODE_SELECTCELLS_DEFAULT = "J3_1";
        private const string FEATURENODE_SELECTCELLS_NONE = "J3_2";
        private const string FEATURENODE_SELECTCELLS_SINGLE = "J3_3";
        private const string FEATURENODE_SELECTCELLS_EXTENDED = "J3_4";
        private const string FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG = "J3_5";
        private const string FEATURENODE_SELECTCELLS_SINGLEAUTODRAG = "J3_6";

        /// <summary>
        /// Column moving (M) and column swapping (N) share one layout: 1 default, 2 not allowed, 3
        /// within group, 4 within band. The options sit directly under the group letter.
        /// </summary>
        private const string FEATURENODE_COLUMNMOVING = "M";
        private const string FEATURENODE_COLUMNMOVING_DEFAULT = "M1";
        private const string FEATURENODE_COLUMNMOVING_NOTALLOWED = "M2";
        private const string FEATURENODE_COLUMNMOVING_WITHINGROUP = "M3";
        private const string FEATURENODE_COLUMNMOVING_WITHINBAND = "M4";

        private const string FEATURENODE_COLUMNSWAPPING = "N";
        private const string FEATURENODE_COLUMNSWAPPING_DEFAULT = "N1";
        private const string FEATURENODE_COLUMNSWAPPING_NOTALLOWED = "N2";
        private const string FEATURENODE_COLUMNSWAPPING_WITHINGROUP = "N3";
        private const string FEATURENODE_COLUMNSWAPPING_WITHINBAND = "N4";

        /// <summary>
        /// Column sizing has two settings, O1 and O2, each with four options and the default at _1.
        /// </summary>
        private const string FEATURENODE_COLUMNSIZING = "O";
        private const string FEATURENODE_COLUMNSIZING_ALLOW = "O1";
        private const string FEATURENODE_COLUMNSIZING_DEFAULT = "O1_1";
        private const string FEATURENODE_COLUMNSIZING_NONE = "O1_2";
        private const string FEATURENODE_COLUMNSIZING_SYNCHRONIZED = "O1_3";
        private const string FEATURENODE_COLUMNSIZING_FREE = "O1_4";
        private const string FEATURENODE_COLUMNSIZINGAREA = "O2";
        private const string FEATURENODE_COLUMNSIZINGAREA_DEFAULT = "O2_1";
        private const string FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY = "O2_2";
        private const string FEATURENODE_COLUMNSIZINGAREA_CELLSONLY = "O2_3";
        private const string FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN = "O2_4";

        /// <summary>
        /// P1 to P3 are options placed directly under P, while P4 is a setting with its own options
        /// P4_1 to P4_5, so P's direct children mix both kinds.
        /// </summary>
        private const string FEATURENODE_SHOWROWSELECTORS = "P";
        private const string FEATURENODE_SHOWROWSELECTORS_DEFAULT = "P1";
        private const string FEATURENODE_SHOWROWSELECTORS_YES = "P2";
        private const string FEATURENODE_SHOWROWSELECTORS_NO = "P3";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE = "P4";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE_DEFAULT = "P4_1";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE_NONE = "P4_2";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN = "P4_3";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT = "P4_4";
        private const string FEATURENODE_ROWSELECTORHEADERSTYLE_COLUMNCHOOSERBUTTON = "P4_5";

        /// <summary>
        /// Row sizing's six options Q1_1 to Q1_6 start with the default, like most settings.
        /// </summary>
        private const string FEATURENODE_ROWSIZING = "Q";
        private const string FEATURENODE_ROWSIZING_ALLOW = "Q1";
        private const string FEATURENODE_ROWSIZING_DEFAULT = "Q1_1";
        private const string FEATURENODE_ROWSIZING_FIXED = "Q1_2";
        private const string FEATURENODE_ROWSIZING_FREE = "Q1_3";
        private const string FEATURENODE_ROWSIZING_SYNCHRONIZED = "Q1_4";
        private const string FEATURENODE_ROWSIZING_AUTOFIXED = "Q1_5";
        private const string FEATURENODE_ROWSIZING_AUTOFREE = "Q1_6";
        /// <summary>
        /// The row sizing area key is Q7, not Q2, so settings in a group are not always numbered in
        /// sequence; refer to keys by constant rather than building them from counters.
        /// </summary>
        private const string FEATURENODE_ROWSIZINGAREA = "Q7";
        private const string FEATURENODE_ROWSIZINGAREA_DEFAULT = "Q7_1";
        private const string FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY = "Q7_2";
        private const string FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY = "Q7_3";
        private const string FEATURENODE_ROWSIZINGAREA_ENTIREROW = "Q7_4";

        /// <summary>
        /// Merged cells have two settings, R1 and R2, each with its default at _1.
        /// </summary>
        private const string FEATURENODE_MERGEDCELL = "R";
        private const string FEATURENODE_MERGEDCELLSTYLE = "R1";
        private const string FEATURENODE_MERGEDCELLSTYLE_DEFAULT = "R1_1";
        private const string FEATURENODE_MERGEDCELLSTYLE_ALWAYS = "R1_2";
        private const string FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED = "R1_3";
        private const string FEATURENODE_MERGEDCELLSTYLE_NEVER = "R1_4";
        private const string FEATURENODE_MERGEDCELLCONTENTAREA = "R2";
        private const string FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT = "R2_1";
        private const string FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT = "R2_2";
        private const string FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT = "R2_3";

        /// <summary>
        /// S's five options hang straight off the group letter, with the default at S1.
        /// </summary>
        private const string FEATURENODE_IDATAERRORINFOSUPPORT = "S";
        private const string FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT = "S1";
        private const string FEATURENODE_IDATAERRORINFOSUPPORT_NONE = "S2";
        private const string FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY = "S3";
        private const string FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY = "S4";
        private const string FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS = "S5";

        /// <summary>
        /// Fixed rows has three settings, T1 to T3, each with its default first.
        /// </summary>
        private const string FEATURENODE_FIXEDROWS = "T";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR = "T1";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT = "T1_1";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON = "T1_2";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE = "T1_3";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER = "T2";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT = "T2_1";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER = "T2_2";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED = "T2_3";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSTYLE = "T3";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT = "T3_1";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM = "T3_2";
        private const string FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP = "T3_3";

        /// <summary>
        /// Summaries has four settings, U1 to U4; U3 has ten options, the most of any setting in
        /// this group.
        /// </summary>
        private const string FEATURENODE_SUMMARIES = "U";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES = "U1";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT = "U1_1";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE = "U1_2";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE = "U1_3";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE = "U1_4";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY = "U1_5";
        private const string FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE = "U1_6";
        private const string FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE = "U2";
        private const string FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT = "U2_1";
        private const string FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS = "U2_2";
        private const string FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION = "U2_3";
        private const string FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT = "U2_4";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA = "U3";
        /// <summary>
        /// Here NONE is U3_1 and DEFAULT is U3_2, the reverse of U1, U2 and U4, where _1 is the
        /// default; code must not treat the first option as the default.
        /// </summary>
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE = "U3_1";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT = "U3_2";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM = "U3_3";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED = "U3_4";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER = "U3_5";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS = "U3_6";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP = "U3_7";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED = "U3_8";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS = "U3_9";
        private const string FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY = "U3_10";
        private const string FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE = "U4";
        private const string FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_DEFAULT = "U4_1";
        private const string FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_TRUE = "U4_2";
        private const string FEATURENODE_SUMMARIES_SUMMARYFOOTERCAPTIONVISIBLE_FALSE = "U4_3";

        /// <summary>
        /// V1 is a leaf setting. Like E1 and E2, V2 has no default key among its five options.
        /// </summary>
        private const string FEATURENODE_EMPTYROWS = "V";
        private const string FEATURENODE_EMPTYROWS_SHOWEMPTYROWS = "V1";
        private const string FEATURENODE_EMPTYROWS_STYLE = "V2";
        private const string FEATURENODE_EMPTYROWS_STYLE_ALIGNWITHDATAROWS = "V2_1";
        private const string FEATURENODE_EMPTYROWS_STYLE_EXTENDFIRSTCELL = "V2_2";
        private const string FEATURENODE_EMPTYROWS_STYLE_EXTENDROWSELECTOR = "V2_3";
        private const string FEATURENODE_EMPTYROWS_STYLE_HIDEROWSELECTOR = "V2_4";
        private const string FEATURENODE_EMPTYROWS_STYLE_PREFIXWITHEMPTYCELL = "V2_5";

        #endregion // Feature node key constants

        #region Member Variables

        /// <summary>
        /// Starts as typeof(UltraGrid); it is a writable Type field, so it can be reassigned.
        /// </summary>
        private System.Type typeOfGridBeingDesigned = typeof( UltraGrid );
        private bool useApplyMode = true;
        /// <summary>
        /// Starts true and is cleared in OnCreateControl before the deferred call is queued, so the
        /// queued call sees it as false.
        /// </summary>
        private bool fireDirtyStateChangedInOnPropertyChangedDeferred = true;
        /// <summary>
        /// The constructor reads gridPreviewFeatures, treeFeatures and lblFeatureDescription only
        /// after InitializeComponent, so these control fields must be set by then.
        /// </summary>
        private Panel pnlHeader;
        private PictureBox pictureBox19;
        private Panel pnlLeft;
        private Panel pnlRight;
        private UltraGrid gridPreviewFeatures;
        private UltraTree treeFeatures;
        private UltraButton cmdApplyFeatures;
        /// <summary>
        /// Container released in Dispose(bool); it may be null, which Dispose checks before using
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private UltraLabelEx lblPreviewDescription;
        private Panel pnlBottom;
        private Panel pnlMain;
        private UltraLabelEx lblFeatureDescriptionTitle;
        private UltraLabelEx lblFeatureDescription;
        private Splitter splitterVert;
        private UltraLabel lblHeading1;
        /// <summary>
        /// Both grid references are typed as UltraGridBase and start null.
        /// </summary>
        private UltraGridBase gridBeingDesigned = null;
        private UltraGridBase gridTemp = null;
        /// <summary>
        /// Starts false, together with gridTemp starting null.
        /// </summary>
        private bool tempGridCreated = false;
        /// <summary>
        /// Starts false; the tree state flags below all start false as well.
        /// </summary>
        private bool featuresAddedToTree = false;
        private bool dontSetDirtyOnTreeCheck = false;
        private bool ignorePreviewGridPropertyChangedEvent = false;
        private bool inHostInitialize = false;
        /// <summary>
        /// Set to true in OnCreateControl just before BeginInvoke, so it marks a queued
        /// OnPropertyChangedDeferred call that has not run yet.
        /// </summary>
        private bool deferredOnPropertyChangedPending = false;
        private bool isInSummaryDisplayAreaProcessing = false;
        /// <summary>
        /// Delegate field that stays null until assigned.
        /// </summary>
        private EventHandler dirtyStateChangedHandler;
        #endregion // Member Variables

        #region Construction/Destruction
        /// <summary>
        /// Order matters here: InitializeComponent must run first, because every later line
        /// dereferences controls it sets, and calling them earlier would throw
        /// NullReferenceException.
        /// </summary>
        public FeaturePickerPageControl()
        {
            // This call is required by the Component Designer.
            InitializeComponent();

            // new designer specific code
            (this.gridPreviewFeatures as IGridDesignInfo).DesignMode = true;

            // ThemeChanged is a static event, so it holds a reference to this control for as long
            // as the handler is attached. Dispose removes it with a new delegate, which works
            // because delegates to the same instance method on the same target compare equal.
            Infragistics.Win.XPThemes.ThemeChanged += new EventHandler(this.OnThemeChanged);

            // The description label's back colour is set once here from a fixed palette value.
            this.lblFeatureDescription.Appearance.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;

            // These handlers attach to an instance event of a child control, so they share that
            // control's lifetime and, unlike the static theme event, need no removal in Dispose.
            this.treeFeatures.MouseEnterElement += new UIElementEventHandler(treeFeatures_MouseEnterElement);
            this.treeFeatures.MouseLeaveElement += new UIElementEventHandler(treeFeatures_MouseLeaveElement);
        }

        /// <summary>
        /// This method prevents the main control from initiating
        /// and adding a new page if the object has changed.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The base runs first, and for a UserControl that raises Load, so normal creation work
            // finishes before the deferred call is queued.
            base.OnCreateControl();

            // Defer the OnPropertyChanged call to
            // prevent the main control from initiating an add page
            this.deferredOnPropertyChangedPending = true;
            // Cleared before queuing, so the deferred pass started here runs without dirty-state
            // notification.
            this.fireDirtyStateChangedInOnPropertyChangedDeferred = false;

            // BeginInvoke posts the call to the control's message queue and returns at once, so
            // OnPropertyChangedDeferred runs after the creation sequence instead of inside it. It
            // needs a window handle, which exists by the time OnCreateControl runs.
            this.BeginInvoke(new MethodInvoker(this.OnPropertyChangedDeferred));
        }

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose(), else false</param>
        protected override void Dispose(bool disposing)
        {
            // The cleanup branch runs only for an explicit Dispose. On the finalizer path, managed
            // objects such as the container and the static event are left alone.
            if (disposing)
            {
                // The null check covers the case where no container was set.
                if (components != null)
                    components.Dispose();

                // Detaching ends the static event's reference to this control. Without it, the
                // disposed control would stay reachable, and OnThemeChanged would still run on
                // every theme change.
                Infragistics.Win.XPThemes.ThemeChanged -= new EventHandler(this.OnThemeChanged);
            }

            // base.Dispose runs on both paths and last, after this class's own cleanup, so the
            // base can release the handle and child controls.
            base.Dispose(disposing);
        }
        #endregion // Construction/Destruction
    }

    #endregion // FeaturePickerPageControl Class
}
