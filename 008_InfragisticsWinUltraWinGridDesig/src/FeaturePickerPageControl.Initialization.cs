/*
 * Prepares the feature picker page for a grid under design and keeps the page's layout between
 * sessions. InitializeBegin records the designed grid and picks a work grid: a newly created copy
 * in apply mode, or the designed grid itself otherwise. It then builds the feature tree, syncs the
 * tree from the work grid and copies the work grid into the preview grid. InitializeEnd clears the
 * in-initialize flag. The splitter position is saved to the current user's registry, and
 * preview-grid property changes are handled later through BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Microsoft.Win32;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// IUGFeaturePicker
	/// </summary>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, IToolTipItem
	{
        /// <summary>
        /// Sets the checked state of every node at the same level as the keyed node, skipping that
        /// node itself; an unknown key returns without changes. The walk starts at the first
        /// sibling and falls back to the next sibling when no first sibling is returned.
        /// </summary>
        private void SetSiblingNodesCheckedState(string nodeWithSiblingsKey, bool siblingsAreChecked)
        {
            UltraTreeNode node = this.treeFeatures.GetNodeByKey(nodeWithSiblingsKey);

            if (node == null)
                return;

            UltraTreeNode sibling = null;
            while (true)
            {
                if (sibling == null)
                {
                    sibling = node.GetSibling(NodePosition.First);

                    if (sibling == null)
                        sibling = node.GetSibling(NodePosition.Next);
                }
                else
                    sibling = sibling.GetSibling(NodePosition.Next);

                if (sibling == null)
                    break;

                if (sibling != node)
                    this.SetNodeCheckedState(sibling.Key, siblingsAreChecked);

                // Ends the loop after the last sibling instead of relying only on a null result.
                if (sibling.HasSibling(NodePosition.Next) == false)
                    break;
            }
        }

        internal void InitializeBegin(Type typeOfGridBeingDesigned, 
            UltraGridBase gridBeingDesigned, bool useApplyMode)
        {	
            this.inHostInitialize = true;
            this.gridBeingDesigned = gridBeingDesigned;
            this.typeOfGridBeingDesigned = typeOfGridBeingDesigned;
            this.useApplyMode = useApplyMode;

            // Only a grid this control created is disposed, because outside apply mode gridTemp
            // points at the designer's own grid.
            if ( gridTemp != null && tempGridCreated )
            {
                gridTemp.Dispose();
                gridTemp = null;
                this.tempGridCreated = false;
            }
      
            // In apply mode, edits go to a separate work grid. Otherwise they go straight to the
            // designed grid, so the Apply button is hidden and the tree fills its space.
            if (useApplyMode)
            {
                gridTemp = CreateWorkGrid();
                tempGridCreated = true;
                Utility.SetupPreviewGridFromGrid(gridTemp, gridBeingDesigned, false);
            }
            else
            {
                gridTemp = gridBeingDesigned;

                cmdApplyFeatures.Visible = false;
                treeFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            }
      
            InitializeTreeWithFeatures();
            UpdateTreeFeatureSettingsFromGrid(gridTemp);

            if (treeFeatures.Nodes.Count > 0 && treeFeatures.SelectedNodes.Count < 1)
                treeFeatures.Nodes[0].Selected = true;

            // Keeps the PropertyChanged handler from queuing deferred work while the preview grid
            // is being filled.
            ignorePreviewGridPropertyChangedEvent = true;
      
            Utility.SetupPreviewGridFromGrid(gridPreviewFeatures, gridTemp, true);

            ignorePreviewGridPropertyChangedEvent = false;
        }//end InitializeBegin
    
        internal void InitializeEnd()
        {
            this.inHostInitialize = false;
        }//end InitializeEnd

        internal void SaveSettingsToRegistry()
        {
            RegistryKey reg = null;
            try
            {
                 // Any registry error is swallowed, and the key is closed in finally whether or
                 // not the write succeeded.
                 reg = Registry.CurrentUser.CreateSubKey(FEATUREPICKER_REG_KEY);
                 if (reg != null)
                 {
                      reg.SetValue("SplitterVertPosition", this.splitterVert.SplitPosition);
                 }
            }
            catch {}
            finally
            {
                 if (reg != null)
                      reg.Close();
            }
        }//end SaveSettingsToRegistry

        private void cmdApplyFeatures_Click(object sender, System.EventArgs e)
        {
            
        }//end cmdApplyFeatures_Click

        private void FeaturePickerPageControl_Load(object sender, System.EventArgs e)
        {
            ApplySettingsFromRegistry();
            InitializeDialogStrings();
        }//end FeaturePickerPageControl_Load
    
        private void gridPreviewFeatures_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // BeginInvoke needs a window handle. The pending flag is set before queuing, so
            // OnPropertyChangedDeferred runs only after the current event returns.
            if (this.IsHandleCreated == true && 
                ignorePreviewGridPropertyChangedEvent == false)
            {
                deferredOnPropertyChangedPending = true;
                this.BeginInvoke(new MethodInvoker(OnPropertyChangedDeferred));
            }
        }//end gridPreviewFeatures_PropertyChanged
	}//end class FeaturePickerPageControl

	}//end namespace
