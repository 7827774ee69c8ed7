/*
 * Declares three private holder classes nested in the feature picker page. NodeInfo pairs a
 * display description with an arbitrary data object and a flag marking value nodes. BandInfo
 * carries one band index, and ColumnInfo carries a band index plus a column index. Each field is
 * set by its constructor and can be reassigned through a property; the classes share no state and
 * need no call order.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Win.Misc;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms.Design;

namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl

	/// <summary>
	/// This class allows the developer to choose UltraGrid
	/// features from a tree (See UltraSample)
	/// </summary>
	internal partial class FeaturePickerPageControl : UserControl, IToolTipItem
	{
		/// <summary>
		/// Appends a backslash and a subkey name to the designer's key path, so this names a subkey
		/// beneath it. It is computed once, when the type initializes.
		/// </summary>
		private static readonly string FEATUREPICKER_REG_KEY = UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\FeaturePickerPage";

		#region Private Classes

		#region NodeInfo Class

		private class NodeInfo
		{
			/// <summary>
			/// Typed as object with no check, so any value, including null, is kept; readers must
			/// cast to whatever type was stored.
			/// </summary>
			private object nodeData = null;		
			private bool isValueNode = false;
			private string description = string.Empty;

			#region Constructor

			internal NodeInfo(string description, object nodeData, bool isValueNode)
			{
				this.description = description;
				this.nodeData = nodeData;
				this.isValueNode = isValueNode;
			}

			#endregion //Constructor
        
			#region Properties

			internal string Description
			{
				get
				{
					return this.description;
				}

				set
				{
					this.description = value;
				}
			}

			internal bool IsValueNode
			{
				get
				{
					return this.isValueNode;
				}

				set
				{
					this.isValueNode = value;
				}
			}

			internal object NodeData
			{
				get
				{
					return this.nodeData;
				}

				set
				{
					this.nodeData = value;
				}
			}

			#endregion // Properties
		}

		#endregion // NodeInfo Class


		#region BandInfo
	
		private class BandInfo
		{
			/// <summary>
			/// The -1 initializer never survives, because the only constructor overwrites it.
			/// </summary>
			private int bandIndex = -1;

			#region Constructor

			internal BandInfo(int bandIndex)
			{
				this.bandIndex = bandIndex;
			}

			#endregion //Constructor

			#region Properties

			internal int BandIndex
			{
				get
				{
					return this.bandIndex;
				}

				set
				{
					this.bandIndex = value;
				}
			}

			#endregion // Properties
		}

		#endregion // BandInfo

		#region ColumnInfo
	
		private class ColumnInfo
		{
			private int bandIndex = -1;
			private int columnIndex = -1;

			#region Constructor

			/// <summary>
			/// No range check is made, so negative or out-of-range indices are stored as given.
			/// </summary>
			internal ColumnInfo(int bandIndex, int columnIndex)
			{
				this.bandIndex	 = bandIndex;
				this.columnIndex = columnIndex;
			}

			#endregion //Constructor

			#region Properties

			internal int BandIndex
			{
				get
				{
					return this.bandIndex;
				}

				set
				{
					this.bandIndex = value;
				}
			}

			internal int ColumnIndex
			{
				get
				{
					return this.columnIndex;
				}

				set
				{
					this.columnIndex = value;
				}
			}

			#endregion // Properties
		}

		#endregion // ColumnInfo

		#endregion // Private Classes
	}

	#endregion //FeaturePickerPageControl
}
