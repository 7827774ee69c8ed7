using System;
using System.ComponentModel.Design;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Drawing.Design;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using System.Resources;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Provides custom functionality building ultragrid
	/// applications at design time.
	/// </summary>
	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, Infragistics.Win.IToolTipItem
	{
		#region OnPropertyChangedDeferred

		/// <summary>
		/// Runs only when a deferred change was flagged; the flag is cleared first so a re-entrant
		/// call from the layout copy or the tree updates below does no second pass.
		/// </summary>
		private void OnPropertyChangedDeferred()
		{
			if ( this.deferredOnPropertyChangedPending )
			{
				this.deferredOnPropertyChangedPending = false;	// Reset flag

				if ( ! this.ignorePreviewGridPropertyChangedEvent &&
					! this.inHostInitialize &&
					Utility.DoesGridHaveDataStructure(this.gridTemp) )
				{
					// Expanded state is indexed by band index, so the array is sized from
					// gridTemp's band count before the layout copy; SetBandNodesExpandedStatus
					// later indexes it with each node's BandIndex, which must stay below this
					// count.
					bool[] bandsState = new bool[ this.gridTemp.DisplayLayout.Bands.Count ];
						
					if ( this.typeOfGridBeingDesigned == typeof(UltraGrid) )
						this.GetBandNodesExpandedStatus(
							this.treeFeatures.GetNodeByKey("A").Nodes,
							bandsState );

					bool[] bandsState2 = new bool[ this.gridTemp.DisplayLayout.Bands.Count ];
					this.GetBandNodesExpandedStatus(
						this.treeFeatures.GetNodeByKey("C").Nodes,
						bandsState2 );

					// Check if the grid we are about to update from 
					// has the same structure as the grid in the nodes tree
					//
					bool fSameDataStructure = this.GetGridDataStructuresAreEquivalent(
						this.gridTemp, this.gridPreviewFeatures );

					// The structure comparison must happen before this copy, because afterwards
					// the preview grid already matches gridTemp and the check would always report
					// equivalent structures.
					Utility.CopyDisplayLayout(
						this.gridPreviewFeatures,
						this.gridTemp, 
						PropertyCategories.All );

					// Call on Property changed
					//
					if (this.fireDirtyStateChangedInOnPropertyChangedDeferred)
						this.dirtyStateChangedHandler(this, EventArgs.Empty);

					// A changed band structure needs the band nodes rebuilt; the expanded state
					// captured above is reapplied so the user's open branches survive the rebuild.
					if ( !fSameDataStructure )
					{
						// Tree events stay off while nodes are cleared and re-added, so rebuilding
						// does not raise check or expand handlers that would write back into the
						// grid.
						this.treeFeatures.BeginUpdate();
						this.treeFeatures.EventManager.AllEventsEnabled = false;

						if ( this.typeOfGridBeingDesigned == typeof(UltraGrid) )
						{
							this.UpdateCardViewBandNodes( this.gridTemp );
							this.SetBandNodesExpandedStatus(
								this.treeFeatures.GetNodeByKey("A").Nodes,
								bandsState );
						}

						this.UpdateFixedHeaderBandNodes( this.gridTemp );
						this.SetBandNodesExpandedStatus(
							this.treeFeatures.GetNodeByKey("C").Nodes,
							bandsState2 );

						// Re-enabled in reverse order of the calls above; an exception in between
						// would leave events disabled and the tree locked in update mode.
						this.treeFeatures.EventManager.AllEventsEnabled = true;
						this.treeFeatures.EndUpdate();
					}
						// Same data structure:
						// Check for changed header node locations
						// (bands may have been rearranged, but not added or deleted).
						//
					else
					{
						// Do the fixed header bands
						//
						UltraTreeNode fixedHeaderNode = this.treeFeatures.GetNodeByKey("C");
						if ( fixedHeaderNode != null )
						{
							// With an unchanged structure only the checked state of existing
							// column nodes is refreshed, which keeps the tree's expansion and
							// selection untouched.
							foreach( UltraTreeNode bandNode in fixedHeaderNode.Nodes )
							{
								if ( bandNode != null &&
									((NodeInfo)(bandNode.Tag)).NodeData is BandInfo )
								{
									this.UpdateFixedHeaderColumnNodes( bandNode );
								}
							}
						}
					}
				}
			}

			// Reset flag
			//
			this.fireDirtyStateChangedInOnPropertyChangedDeferred = true;
		}

		#endregion OnPropertyChangedDeferred

		#region Node Generation

		#region SetBandNodesExpandedStatus
		/// <summary>
		/// Walks the band nodes recursively; only nodes whose Tag holds a BandInfo are touched or
		/// descended into, so column nodes keep their state.
		/// </summary>
		private void SetBandNodesExpandedStatus(
			TreeNodesCollection nodes,
			bool[] expandedBands )
		{
			foreach ( UltraTreeNode node in nodes )
			{
				if ( node != null &&
					((NodeInfo)(node.Tag)).NodeData is BandInfo )
				{
					BandInfo bandInfo = ((NodeInfo)(node.Tag)).NodeData as BandInfo;
					if ( bandInfo != null )
						node.Expanded = expandedBands[ bandInfo.BandIndex ];

					this.SetBandNodesExpandedStatus( node.Nodes, expandedBands );
				}
			}
		}
		#endregion SetBandNodesExpandedStatus

		#region SetNodeCheckedState
		private void SetNodeCheckedState( string nodeKey, bool checkState )
		{
			UltraTreeNode node = this.treeFeatures.GetNodeByKey(nodeKey);
			if ( node != null )
			{
				node.CheckedState = Utility.CheckStateFromBool( checkState );
			}
		}
		#endregion SetNodeCheckedState

		#region UpdateCardViewBandNodes
		private void UpdateCardViewBandNodes( UltraGridBase grid )
		{
			UltraTreeNode parentNode = this.treeFeatures.GetNodeByKey("A");
			if ( parentNode != null )
			{
				// For a single-band grid only one checkbox node for band 0 is made; with two or
				// more bands the hierarchy is built from the root band instead.
				parentNode.Nodes.Clear();

				// Always generate nodes for hierarchical bands.
				// 1 band signifies no hierarchy
				//
				if ( grid.DisplayLayout.Bands.Count < 2 )
				{
					UltraTreeNode node = parentNode.Nodes.Add(
						"A1_0", Infragistics.Shared.SR.GetString("FeaturePicker_Node_CardView_Active"));
					node.Tag = new NodeInfo( Infragistics.Shared.SR.GetString("FeaturePicker_Desc_CardView_Active"), new BandInfo(0), true );
					node.Override.NodeStyle = NodeStyle.CheckBox;
					node.CheckedState = Utility.CheckStateFromBool( grid.DisplayLayout.Bands[0].CardView );
				}
				else
				{
					this.AddCardViewFeatureNodeForBand(
						parentNode.Nodes,
						grid.DisplayLayout.Bands[0] );
				}
			}
		}
		#endregion UpdateCardViewBandNodes

		#region UpdateFixedHeaderBandNodes
		private void UpdateFixedHeaderBandNodes( UltraGridBase grid )
		{
			UltraTreeNode parentNode = this.treeFeatures.GetNodeByKey("C");
			if ( parentNode != null )
			{
				// Call the nodes collection "All" property to
				// avoide an enumeration bug in the nodes collection
				//
				object[] nodesToRemove = parentNode.Nodes.All;
				// Iterates over a snapshot so nodes can be removed without changing the collection
				// being enumerated; only band nodes are removed, other children of the feature
				// node stay.
				foreach ( UltraTreeNode node in nodesToRemove )
				{
					// Remove the bands and columns
					//
					if ( node != null &&
						((NodeInfo)(node.Tag)).NodeData is BandInfo )
					{
						parentNode.Nodes.Remove( node );
					}
				}

				// If the grid has data structure, then add the bands nodes
				// and the columns node for the root band. This band nodes
				// and column nodes will expand to add the rest nodes
				//
				if ( Utility.DoesGridHaveDataStructure(grid) )
				{
					this.AddFixedHeaderFeatureNodeForBand( parentNode.Nodes, grid.DisplayLayout.Bands[0] );
				}
			}

		}
		#endregion UpdateFixedHeaderBandNodes

		#region UpdateFixedHeaderColumnNodes

		private void UpdateFixedHeaderColumnNodes( UltraTreeNode bandNode )
		{
			// Go through all the column nodes, and update each one
			//
			foreach ( UltraTreeNode node in bandNode.Nodes )
			{
				if ( node != null )
				{
					// Update the header nodes
					//
					BandInfo bandInfo = ((NodeInfo)(node.Tag)).NodeData as BandInfo;
					if ( bandInfo != null )
						this.UpdateFixedHeaderColumnNodes( node );

					// Update the column nodes
					//
					ColumnInfo columnInfo = ((NodeInfo)(node.Tag)).NodeData as ColumnInfo;
					if ( columnInfo != null )
					{
						// Wrap the following statment in try-catch block,
						// because when we update the grid, the renderers
						// get disposed, and the structure of the ontrol
						// freaks out, this is not a problem because we
						// updtae the tree in the next property changed event
						//
						try
						{
							// Band and column indexes come from the stored node data and may no
							// longer match gridTemp while it is being updated; a failed lookup is
							// swallowed and the node keeps its previous state.
							node.CheckedState = Utility.CheckStateFromBool( this.gridTemp.DisplayLayout.Bands[columnInfo.BandIndex].Columns[columnInfo.ColumnIndex].Header.Fixed );
						}
						catch
						{
						}
					}
				}
			}
		}

		#endregion UpdateFixedHeaderColumnNodes
		
		#region UpdateScrollTipBandNodes		

		private void UpdateScrollTipBandNodes( UltraGridBase grid )
		{
			UltraTreeNode parentNode = this.treeFeatures.GetNodeByKey(FEATURENODE_SCROLLTIPS);
			if ( parentNode != null )
			{
				// Call the nodes collection "All" property to
				// avoid an enumeration bug in the nodes collection
				//
				object[] nodesToRemove = parentNode.Nodes.All;
				// Same snapshot removal as the fixed header nodes, so both feature nodes are
				// rebuilt the same way.
				foreach ( UltraTreeNode node in nodesToRemove )
				{
					// Remove the bands and columns
					//
					if ( node != null &&
						((NodeInfo)(node.Tag)).NodeData is BandInfo )
					{
						parentNode.Nodes.Remove( node );
					}
				}

				// If the grid has data structure, then add the bands nodes
				// and the columns node for the root band. This band nodes
				// and column nodes will expand to add the rest nodes
				//
				if ( Utility.DoesGridHaveDataStructure(grid) )
				{
					this.AddScrollTipsFeatureNodeForBand( parentNode.Nodes, grid.DisplayLayout.Bands[0] );
				}
			}
		}
		#endregion UpdateScrollTipBandNodes
		#endregion Node Generation
	}
}
