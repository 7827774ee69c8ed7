/*
 * Handles the feature tree's interaction for this page control: a node selection fills the
 * description title and text labels, and hovering a node shows a tooltip with its description and
 * code snippet. Mouse enter and leave handlers attach this control as the tooltip provider for
 * node elements only. A theme change resets the description label's background.
 */
#region Using directives

using System;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using Infragistics.Win;
using Infragistics.Win.Design;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;

using UltraGridBand = Infragistics.Win.UltraWinGrid.UltraGridBand;
using UltraGridManager = Infragistics.Win.UltraWinGrid.UltraGridManager;

#endregion

namespace Infragistics.Win.UltraWinGrid.Design
{	
	#region FeaturePickerPageControl Class

	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, IToolTipItem
	{
		#region Events
		#region DirtyStateChanged
		/// <summary>
		/// Subscribers are kept in a private delegate field that add and remove combine into and
		/// take out of.
		/// </summary>
		public event System.EventHandler DirtyStateChanged
		{
			add { this.dirtyStateChangedHandler += value; }
			remove { this.dirtyStateChangedHandler -= value; }
		}
		#endregion DirtyStateChanged 
		#endregion //Events 


		#region Feature Selection
		/// <summary>
		/// Only the first new selection is used, and an empty selection leaves both labels
		/// unchanged.
		/// </summary>
		private void treeFeatures_AfterSelect(object sender, SelectEventArgs e)
		{
			if (e.NewSelections.Count > 0)
			{
				UltraTreeNode node = e.NewSelections[0];
				NodeInfo nodeInfo = node.Tag as NodeInfo;

				// Value nodes hold a setting rather than a feature, so the title comes from the
				// nearest non-value ancestor. A node without NodeInfo in its Tag is treated as a
				// non-value node.
				while (node.Parent != null && nodeInfo != null && nodeInfo.IsValueNode)
				{
					node = node.Parent;
					nodeInfo = node.Tag as NodeInfo;
				}

				this.lblFeatureDescriptionTitle.Text = node.Text;

				// The description comes from the node that was actually selected, not the ancestor
				// used for the title; if that node has no NodeInfo, the previous description text
				// stays.
				nodeInfo = e.NewSelections[0].Tag as NodeInfo;
				if (nodeInfo != null)
					this.lblFeatureDescription.Text = nodeInfo.Description;
			}
		}
		#endregion //Feature Selection


		#region Tooltips
		/// <summary>
		/// Registering this control as the element's tooltip item routes hover tooltip requests to
		/// GetToolTipInfo below, and the leave handler clears it again.
		/// </summary>
		private void treeFeatures_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			if (e.Element is TreeNodeUIElement)
				e.Element.ToolTipItem = this;
		}

		private void treeFeatures_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			if (e.Element is TreeNodeUIElement)
				e.Element.ToolTipItem = null;
		}

		/// <summary>
		/// Non-node elements, and nodes without NodeInfo, get the default tooltip info back
		/// unchanged.
		/// </summary>
		ToolTipInfo IToolTipItem.GetToolTipInfo( Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault )
		{
			TreeNodeUIElement treeNodeUIElement = element as TreeNodeUIElement;
			if ( treeNodeUIElement == null ) return toolTipInfoDefault;

			UltraTreeNode tn = treeNodeUIElement.Node;
			if ( tn == null ) return toolTipInfoDefault;

			NodeInfo nodeInfo = tn.Tag as NodeInfo;
			if ( nodeInfo == null ) return toolTipInfoDefault;

			string nodeDescription = nodeInfo.Description;
			string codeSnippet = this.GetCodeSnippet( tn );
			bool addSnippetStr = codeSnippet != null;

			// With description "Shows rows" and snippet "x = 1", the text is "Shows rows", a new
			// line, then "[x = 1]"; a null snippet leaves only the description, but an empty one
			// still adds "[]".
			string toolTipMsg = string.Format( "{0}{1}{2}{3}{4}", nodeDescription, addSnippetStr ? Environment.NewLine : string.Empty, addSnippetStr ? @"[" : string.Empty, addSnippetStr ? codeSnippet : string.Empty, addSnippetStr ? "]" : string.Empty );

			toolTipInfoDefault.ToolTipText = toolTipMsg;
			return toolTipInfoDefault;
		}
		#endregion Tooltips

		#region OnThemeChanged

		private void OnThemeChanged( object sender, EventArgs e )
		{
			this.lblFeatureDescription.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
		} 

		#endregion
	} 
	#endregion //FeaturePickerPageControl Class
}
