/*
 * Builds and fills a feature picker page that lets the user choose grid features from a tree and
 * see them in a preview grid. InitializeComponent lays out the page: a header, a left panel with
 * the feature tree and an apply button, a right preview grid, a vertical splitter between them and
 * a description area at the bottom. The tree, apply button, preview grid and page Load are wired
 * to handlers. The Add…FeatureNodeForBand methods walk the band hierarchy recursively and add one
 * tree node per band, and for some features one node per column. Each node gets a key built from a
 * prefix and the band and column indexes, and a NodeInfo Tag that holds its description text and a
 * BandInfo or ColumnInfo. Other helpers restore the splitter position from the registry, create a
 * work grid, record which band nodes are expanded and compare the band and column shape of two
 * grids.
 */
#pragma warning disable 436
using System;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
    #region FeaturePickerPageControl Class

    internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl,  Infragistics.Win.IToolTipItem
    {
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FeaturePickerPageControl));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance UltraLabelExAppearanceProp1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance UltraLabelExAppearanceProp2 = new Infragistics.Win.Appearance();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.lblHeading1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.cmdApplyFeatures = new Infragistics.Win.Misc.UltraButton();
			this.treeFeatures = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlRight = new System.Windows.Forms.Panel();
			this.gridPreviewFeatures = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblPreviewDescription = new Infragistics.Win.UltraLabelEx();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lblFeatureDescription = new Infragistics.Win.UltraLabelEx();
			this.lblFeatureDescriptionTitle = new Infragistics.Win.UltraLabelEx();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.splitterVert = new System.Windows.Forms.Splitter();
			this.pnlHeader.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).BeginInit();
			this.pnlRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPreviewFeatures)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.pictureBox19,
																					this.lblHeading1});
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(576, 40);
			this.pnlHeader.TabIndex = 0;
			// 
			// pictureBox19
			// 
			this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new System.Drawing.Point(8, 12);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(16, 16);
			this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox19.TabIndex = 31;
			this.pictureBox19.TabStop = false;
			// 
			// lblHeading1
			// 
			this.lblHeading1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblHeading1.Appearance = appearance1;
			this.lblHeading1.Location = new System.Drawing.Point(24, 8);
			this.lblHeading1.Name = "lblHeading1";
			this.lblHeading1.Size = new System.Drawing.Size(544, 24);
			this.lblHeading1.TabIndex = 0;
			this.lblHeading1.Text = "Select desired control features below.  Note that some features may be non-select" +
				"able if they conflict with other selected features.";
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.cmdApplyFeatures,
																				  this.treeFeatures});
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(144, 264);
			this.pnlLeft.TabIndex = 1;
			// 
			// cmdApplyFeatures
			// 
			this.cmdApplyFeatures.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdApplyFeatures.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.cmdApplyFeatures.Location = new System.Drawing.Point(8, 224);
			this.cmdApplyFeatures.Name = "cmdApplyFeatures";
			this.cmdApplyFeatures.Size = new System.Drawing.Size(128, 24);
			this.cmdApplyFeatures.TabIndex = 1;
			this.cmdApplyFeatures.Text = "Apply Features";
			this.cmdApplyFeatures.Click += new System.EventHandler(this.cmdApplyFeatures_Click);
			// 
			// treeFeatures
			// 
			this.treeFeatures.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.treeFeatures.HideSelection = false;
			this.treeFeatures.ImageList = this.imageList1;
			this.treeFeatures.Name = "treeFeatures";
			this.treeFeatures.Size = new System.Drawing.Size(144, 208);
			this.treeFeatures.TabIndex = 0;
			this.treeFeatures.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeFeatures_AfterSelect);
			this.treeFeatures.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeFeatures_AfterCheck);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.gridPreviewFeatures,
																				   this.lblPreviewDescription});
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(150, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(426, 264);
			this.pnlRight.TabIndex = 3;
			// 
			// gridPreviewFeatures
			// 
			this.gridPreviewFeatures.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.gridPreviewFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPreviewFeatures.Location = new System.Drawing.Point(0, 24);
			this.gridPreviewFeatures.Name = "gridPreviewFeatures";
			this.gridPreviewFeatures.Size = new System.Drawing.Size(426, 240);
			this.gridPreviewFeatures.TabIndex = 1;
			this.gridPreviewFeatures.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.gridPreviewFeatures_PropertyChanged);
			// 
			// lblPreviewDescription
			// 
			appearance2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPreviewDescription.Appearance = appearance2;
			this.lblPreviewDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPreviewDescription.Name = "lblPreviewDescription";
			this.lblPreviewDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblPreviewDescription.Size = new System.Drawing.Size(426, 24);
			this.lblPreviewDescription.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblPreviewDescription.TabIndex = 0;
			this.lblPreviewDescription.Text = "Preview";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblFeatureDescription,
																					this.lblFeatureDescriptionTitle});
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 304);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(576, 48);
			this.pnlBottom.TabIndex = 4;
			// 
			// lblFeatureDescription
			// 
			UltraLabelExAppearanceProp1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblFeatureDescription.Appearance = UltraLabelExAppearanceProp1;
			this.lblFeatureDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFeatureDescription.Location = new System.Drawing.Point(0, 16);
			this.lblFeatureDescription.Name = "lblFeatureDescription";
			this.lblFeatureDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblFeatureDescription.Size = new System.Drawing.Size(576, 32);
			this.lblFeatureDescription.TabIndex = 1;
			this.lblFeatureDescription.Text = "Feature description";
			// 
			// lblFeatureDescriptionTitle
			// 
			UltraLabelExAppearanceProp2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			UltraLabelExAppearanceProp2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			UltraLabelExAppearanceProp2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			UltraLabelExAppearanceProp2.FontData.BoldAsString = "True";
			UltraLabelExAppearanceProp2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			UltraLabelExAppearanceProp2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblFeatureDescriptionTitle.Appearance = UltraLabelExAppearanceProp2;
			this.lblFeatureDescriptionTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFeatureDescriptionTitle.Name = "lblFeatureDescriptionTitle";
			this.lblFeatureDescriptionTitle.Padding = new System.Drawing.Size(3, 0);
			this.lblFeatureDescriptionTitle.Size = new System.Drawing.Size(576, 16);
			this.lblFeatureDescriptionTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblFeatureDescriptionTitle.TabIndex = 0;
			this.lblFeatureDescriptionTitle.Text = "Feature Description";
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlRight,
																				  this.splitterVert,
																				  this.pnlLeft});
			this.pnlMain.Location = new System.Drawing.Point(0, 40);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(576, 264);
			this.pnlMain.TabIndex = 5;
			// 
			// splitterVert
			// 
			this.splitterVert.Location = new System.Drawing.Point(144, 0);
			this.splitterVert.Name = "splitterVert";
			this.splitterVert.Size = new System.Drawing.Size(6, 264);
			this.splitterVert.TabIndex = 4;
			this.splitterVert.TabStop = false;
			// 
			// FeaturePickerPageControl
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlBottom,
																		  this.pnlHeader,
																		  this.pnlMain});
			this.Name = "FeaturePickerPageControl";
			this.Size = new System.Drawing.Size(576, 352);
			this.Load += new System.EventHandler(this.FeaturePickerPageControl_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).EndInit();
			this.pnlRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPreviewFeatures)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion InitializeComponent

        #region InitializeDialogStrings
        /// <summary>
        /// Must run after InitializeComponent, because it writes to controls created there. It
        /// replaces the designer text of three controls with resource strings; the other labels
        /// keep their designer text.
        /// </summary>
        private void InitializeDialogStrings()
        {
            this.cmdApplyFeatures.Text = Infragistics.Shared.SR.GetString("FeaturePicker_btn_ApplyFeatures");
            this.lblHeading1.Text = Infragistics.Shared.SR.GetString("FeaturePicker_lbl_Heading1");
            this.lblPreviewDescription.Text = Infragistics.Shared.SR.GetString("FeaturePicker_lbl_PreviewDescription");
        }
        #endregion //InitializeDialogStrings

        #region PreviewGrid

        /// <summary>
        /// Returns the grid.
        /// </summary>
        internal UltraGrid PreviewGrid
        {
            get
            {
                return this.gridPreviewFeatures;
            }
        }

        #endregion //PreviewGrid

        #region AddCardViewFeatureNodeForBand
        /// <summary>
        /// Adds a checkbox node for the band, then recurses into each band whose ParentBand is this
        /// band, so the tree mirrors the band hierarchy. Each call scans every band in the layout.
        /// </summary>
        private void AddCardViewFeatureNodeForBand( Infragistics.Win.UltraWinTree.TreeNodesCollection nodesParentBand, UltraGridBand currentBand )
        {
            // Create a tree node for the band.
            Infragistics.Win.UltraWinTree.UltraTreeNode node = nodesParentBand.Add( "A1_" + currentBand.Index.ToString( ), Utility.FormatBandDisplayName( currentBand ) );

            // The description is the resource string formatted with the band's display name, and
            // BandInfo stores only the band index.
            node.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_CardViewBand", Utility.FormatBandDisplayName( currentBand ) ), new BandInfo( currentBand.Index ), false );
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            // The check state is taken from the band's CardView before the enabled rule below
            // reads the parent's state. Parents are always added first, so a child can see its
            // parent's state.
            node.CheckedState = Utility.CheckStateFromBool( currentBand.CardView );

            // Disable nodes for child bands if card-view is enabled for this node.
            if ( null != currentBand.ParentBand )
                node.Enabled = ! Utility.BoolFromCheckState( node.Parent.CheckedState );

            // Iterate over each band.
            foreach ( UltraGridBand band in currentBand.Layout.Bands )
            {
                // If this is the parent for the current band, then process it.
                if ( band.ParentBand == currentBand )
                {
                    // Recursively add nodes for each band.
                    this.AddCardViewFeatureNodeForBand( node.Nodes, band );
                }
            }
        }
        #endregion // AddCardViewFeatureNodeForBand

        #region AddFixedHeaderFeatureNodeForBand
        /// <summary>
        /// Unless the designed grid is exactly UltraGrid, only band 0 gets a node here. Deeper
        /// bands return before anything is added. Keys come from GetFixedHeaderBandTreeNodeKey and
        /// GetFixedHeaderColumnTreeNodeKey.
        /// </summary>
        private void AddFixedHeaderFeatureNodeForBand( Infragistics.Win.UltraWinTree.TreeNodesCollection nodesParentBand, UltraGridBand currentBand )
        {
			// ZBD has its own Fixed Headers
			//
			if (this.typeOfGridBeingDesigned != typeof(UltraGrid) && currentBand.Index > 0)
				return;

            // Create a tree node for the band.
            Infragistics.Win.UltraWinTree.UltraTreeNode node = nodesParentBand.Add(GetFixedHeaderBandTreeNodeKey(currentBand), Utility.FormatBandDisplayName(currentBand));
            // The enabled rule below: a card-view band is always disabled. A root band is enabled
            // only when the layout uses fixed headers. A non-card child band keeps the tree's
            // default enabled state.
            node.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_FixedHeadersBand", Utility.FormatBandDisplayName( currentBand ) ), new BandInfo( currentBand.Index ), false );

			// If the band is card-view, having the LayoutStyle as FixedHeaders will only
			// have an effect at runtime, but won't do anything in the design-time layout,
			// so don't even allow it to be set in the designer at all.
			if (currentBand.CardView)
				node.Enabled = false;
            else if ( null == currentBand.ParentBand )
                node.Enabled = currentBand.Layout.UseFixedHeaders;

            // Iterate over each column.
            foreach ( UltraGridColumn col in currentBand.Columns )
            {
                // Only process each column once.
                if ( ! col.IsChaptered )
                {
                    // Create a tree node for the column.
                    Infragistics.Win.UltraWinTree.UltraTreeNode nodeCol = node.Nodes.Add(GetFixedHeaderColumnTreeNodeKey(col), col.Header.Caption);
                    // Chaptered columns are skipped, so only data columns get checkbox nodes. For
                    // example, band 1, column 3 gets the key "C2_1_3".
                    nodeCol.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    nodeCol.CheckedState = Utility.CheckStateFromBool( col.Header.Fixed );
                    // ColumnInfo stores the band index and the column index so the column can be
                    // found again.
                    nodeCol.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_FixedHeadersColumn", col.Key ), new ColumnInfo( currentBand.Index, col.Index ), true ); 
                }
            }

            // Recursively add nodes for each nested columns.
            foreach ( UltraGridBand band in currentBand.Layout.Bands )
            {
                // If this is the parent for the current band, then process it.
                if ( band.ParentBand == currentBand )
                {
                    // Recursively add nodes for each band.
                    this.AddFixedHeaderFeatureNodeForBand( node.Nodes, band );
                }
            }
        }
        #endregion // AddFixedHeaderFeatureNodeForBand

        #region AddScrollTipsFeatureNodeForBand

        /// <summary>
        /// Has the same rule as the fixed-header builder: outside a plain UltraGrid, only band 0 is
        /// processed. Column nodes are option buttons, so only one scroll tip field is shown as
        /// chosen per band.
        /// </summary>
        private void AddScrollTipsFeatureNodeForBand(Infragistics.Win.UltraWinTree.TreeNodesCollection nodesParentBand, UltraGridBand currentBand)
        {
            // Process only the bands in the grid.
            if (this.typeOfGridBeingDesigned != typeof(UltraGrid) && currentBand.Index > 0)
                return;


            // Create a tree node for the band.
            Infragistics.Win.UltraWinTree.UltraTreeNode node = nodesParentBand.Add(GetScrollTipsBandTreeNodeKey(currentBand), Utility.FormatBandDisplayName(currentBand));

            // The node below is disabled if scroll tips are hidden at either the layout level or
            // the band level.
            node.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_ScrollTipsBand",
                    Utility.FormatBandDisplayName( currentBand ) ), new BandInfo( currentBand.Index ), false );

            // Disable node if ScrollTips are disabled.
            if ( currentBand.Layout.Override.TipStyleScroll == TipStyle.Hide || currentBand.Override.TipStyleScroll == TipStyle.Hide )
                node.Enabled = false;
            else
                node.Enabled = true;

            // Add a node for the default column. Assign the index to -1 so we are able to differentiate
            // between the default node and the specific column nodes.
            Infragistics.Win.UltraWinTree.UltraTreeNode nodeCol = node.Nodes.Add(GetDefaultScrollTipsColumnTreeNodeKey(currentBand), Infragistics.Shared.SR.GetString("FeaturePicker_Node_ScrollTips_DefaultColumn"));
            nodeCol.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
            // The default entry is selected when ScrollTipField is null or empty. Its key ends in
            // "_-1", for example "E5_2_0_-1" for band 0, so it cannot clash with a real column
            // key.
            nodeCol.CheckedState = Utility.CheckStateFromBool( currentBand.ScrollTipField == null || currentBand.ScrollTipField.Length == 0 );
            nodeCol.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_ScrollTipsColumn",
                    Infragistics.Shared.SR.GetString( "FeaturePicker_Node_ScrollTips_DefaultColumn" ) ), new ColumnInfo( currentBand.Index, -1 ), true );


            // Iterate over each column.
            foreach ( UltraGridColumn col in currentBand.Columns )
			{
                // Only process each column once.
                if ( ! col.IsChaptered )
                {
                    // Create a tree node for the column.
					nodeCol = node.Nodes.Add(GetScrollTipsColumnTreeNodeKey(col), col.Header.Caption);
                    nodeCol.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
                    // A column is selected when ScrollTipField equals its Key by string value. So
                    // at most one column node matches, and it matches only if the default entry
                    // does not.
                    nodeCol.CheckedState = Utility.CheckStateFromBool( currentBand.ScrollTipField == col.Key );
                    nodeCol.Tag = new NodeInfo( Infragistics.Shared.SR.GetString( "FeaturePicker_Desc_ScrollTipsColumn", col.Key ), new ColumnInfo( currentBand.Index, col.Index ), true );
				}
            }

            // Recursively add nodes for each nested columns.
            foreach ( UltraGridBand band in currentBand.Layout.Bands )
			{
                // If this is the parent for the current band, then process it.
                if ( band.ParentBand == currentBand )
                {
                    // Recursively add nodes for each band.
                    this.AddScrollTipsFeatureNodeForBand( node.Nodes, band );
                }
            }
        }

        #endregion //AddScrollTipsFeatureNodeForBand

        #region ApplySettingsFromRegistry

        /// <summary>
        /// Apply settings saved in the registry.
        /// </summary>
        private void ApplySettingsFromRegistry()
        {
            // The key is declared outside the try so the finally block can close it whatever
            // happens.
            RegistryKey key = null;
            try
            {
                // for those who don't have permissions to write to the registry
                key = Registry.CurrentUser.CreateSubKey( FeaturePickerPageControl.FEATUREPICKER_REG_KEY );

                // CreateSubKey opens the key, or creates it if it is missing.
                if ( key != null )
                {
                    // The current SplitPosition is the fallback value, so a missing entry leaves
                    // the splitter where it is. Any registry or conversion exception is caught and
                    // ignored.
                    int splitterPos = Convert.ToInt32( key.GetValue("SplitterVertPosition", this.splitterVert.SplitPosition) );
                    this.splitterVert.SplitPosition = splitterPos;
                }
            }
            catch
            {
            }
            finally
            {
                // Closes the key on both the success path and the exception path.
                if ( key != null )
                    key.Close();
            }
        }
        #endregion // ApplySettingsFromRegistry

        #region CreateWorkGrid

        /// <summary>
        /// Create a work grid.
        /// </summary>
        /// <returns>UltraGrid.</returns>
        private UltraGridBase CreateWorkGrid( )
        {
            // Always creates a plain UltraGrid, whatever type of grid is being designed.
            UltraGridBase newGrid = new UltraGrid( );

			//Returns null if no form has been assigned to the containing control
			if ( this.gridBeingDesigned.FindForm( ) != null )
				newGrid.BindingContext = this.gridBeingDesigned.FindForm( ).BindingContext;
			else
				newGrid.BindingContext = new System.Windows.Forms.BindingContext();
			
			// Uses the BindingContext of the designed grid's form when there is one. Otherwise it
			// gets a new BindingContext, so binding still has a context to use.
			return newGrid;
        }
        #endregion // CreateWorkGrid

        #region GetFixedHeaderBandTreeNodeKey
        private string GetFixedHeaderBandTreeNodeKey(UltraGridBand band)
        {
            // The band key is the prefix plus the band index, for example "C2_2" for band 2.
            return "C2_" + band.Index.ToString();
        }
        #endregion // GetFixedHeaderBandTreeNodeKey

        #region GetScrollTipsBandTreeNodeKey
        private string GetScrollTipsBandTreeNodeKey(UltraGridBand band)
        {
            // For example, band 1 gives "E5_2_1".
            return "E5_2_" + band.Index.ToString( );
        }
        #endregion // GetScrollTipsBandTreeNodeKey

        #region GetFixedHeaderColumnTreeNodeKey
        private string GetFixedHeaderColumnTreeNodeKey(UltraGridColumn column)
        {
            // The key uses the column's own band index and column index, for example "C2_0_4".
            return "C2_" + column.Band.Index.ToString( ) + "_" + column.Index.ToString( );
        }
        #endregion // GetFixedHeaderColumnTreeNodeKey

        #region GetScrollTipsColumnTreeNodeKey
        private string GetScrollTipsColumnTreeNodeKey(UltraGridColumn column)
        {
            // The key format matches the fixed-header column key, but with the scroll-tips prefix.
            return "E5_2_" + column.Band.Index.ToString( ) + "_" + column.Index.ToString( );
        }
        #endregion // GetScrollTipsColumnTreeNodeKey

        #region GetDefaultScrollTipsColumnTreeNodeKey
        private string GetDefaultScrollTipsColumnTreeNodeKey(UltraGridBand band)
        {
            // The column index is -1, which marks the default column node.
            return "E5_2_" + band.Index.ToString() + "_-1";
        }
        #endregion // GetDefaultScrollTipsColumnTreeNodeKey

        #region GetBandNodesExpandedStatus
        /// <summary>
        /// Walks the tree and writes each band node's Expanded flag into expandedBands at that
        /// band's index. The array must be longer than the largest band index.
        /// </summary>
        private void GetBandNodesExpandedStatus( Infragistics.Win.UltraWinTree.TreeNodesCollection nodes, bool[] expandedBands )
        {
            foreach ( object node in nodes )
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode uwgNode = node as Infragistics.Win.UltraWinTree.UltraTreeNode;
                // Each tree node seen here must carry a NodeInfo in its Tag, because the cast is
                // unchecked.
                if ( uwgNode != null && ( (NodeInfo) uwgNode.Tag ).NodeData is BandInfo )
                {
                    BandInfo bandInfo = ( (NodeInfo) uwgNode.Tag ).NodeData as BandInfo;
                    if ( bandInfo != null )
                        expandedBands[ bandInfo.BandIndex ] = uwgNode.Expanded;

                    // Recursion goes only into band nodes, so the children of column nodes are
                    // never visited.
                    this.GetBandNodesExpandedStatus( uwgNode.Nodes, expandedBands );
                }
            }

        }
        #endregion // GetBandNodesExpandedStatus

        #region GetGridDataStructuresAreEquivalent

        /// <summary>
        /// Compares only the shape of the two grids: the number of bands, then the column count of
        /// bands with the same index. Keys and types are not compared.
        /// </summary>
        private bool GetGridDataStructuresAreEquivalent( UltraGridBase grid1, UltraGridBase grid2 )
        {
            if ( grid1.DisplayLayout.Bands.Count != grid2.DisplayLayout.Bands.Count )
                return false;

            foreach ( UltraGridBand band1 in grid1.DisplayLayout.Bands )
            {
                // Bands are matched by index. For example, with two bands each, if band 1 has 5
                // columns in grid1 and 6 in grid2, the method returns false.
                if ( band1.Columns.Count != grid2.DisplayLayout.Bands[band1.Index].Columns.Count )
                    return false;
            }

            // The grids are counted as equivalent when every band index has the same column count.
            return true;
        }

        #endregion //GetGridDataStructuresAreEquivalent
    }

    #endregion FeaturePickerPageControl Class
}
