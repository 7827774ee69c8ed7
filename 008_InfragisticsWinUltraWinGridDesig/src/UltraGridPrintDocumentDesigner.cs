using System.Text;
using Infragistics.Shared;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Design;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Describes the design-time behavior of the <see cref="UltraGridPrintDocument"/> class.
	/// </summary>
	public class UltraGridPrintDocumentDesigner : UltraComponentDesigner
	{
		// This collection holds the ActionLists for self registered ActionLists
		DesignerActionListCollection actionLists;

		/// <summary>
		/// ActionLists supported by this designer.  Used to implment the new "smart tag" design experience that hosts like VS2005 provide.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// The list is built once on first request and the same collection is returned
				// afterwards, so the action list is bound to the component present at that time.
				if (this.actionLists == null)
				{
					this.actionLists = new DesignerActionListCollection();
					// If the component is not an UltraGridPrintDocument, the cast yields null and
					// the action list is created with a null product.
					this.actionLists.Add(new UltraGridPrintDocumentActionList(Component as UltraGridPrintDocument));
				}
				return this.actionLists;
			}
		}

		/// <summary>
		/// Provides an <see cref="DesignerActionList"/> for this component
		/// </summary>
		public class UltraGridPrintDocumentActionList : UltraActionListBase<UltraGridPrintDocument>
		{
			/// <summary>
			/// Creates an instance of the UltraGridPrintDocumentActionList class.
			/// </summary>
			public UltraGridPrintDocumentActionList(UltraGridPrintDocument product)
				: base(product) { }

			/// <summary>
			/// Establishes the <see cref="DesignerActionItemCollection"/>.
			/// </summary>
			protected override void CreateActionItems(DesignerActionItemCollection actionItems)
			{
				// Each item's first argument must match a property name on this action list
				// exactly; the panel binds to that property by name.
				actionItems.Add(new DesignerActionPropertyItem("DocumentName"
					, SR.GetString("UltraGridPrintDocumentActionList_P_DocumentName_DisplayName")
					, this.GetCategory("DocumentName")
					, this.GetDescription("DocumentName")));
				actionItems.Add(new DesignerActionPropertyItem("Grid"
					, SR.GetString("UltraGridPrintDocumentActionList_P_Grid_DisplayName")
					, this.GetCategory("Grid")
					, this.GetDescription("Grid")));
			}

			/// <summary>
			/// Gets or sets the name of the document being printed.
			/// </summary>
			public string DocumentName
			{
				// Reads and writes go through the base class by property name, so the string here
				// must stay in step with the property and the item added above.
				get { return GetReferenceTypeValue<string>("DocumentName"); }
				set { this.SetValue("DocumentName", value); }
			}

			/// <summary>
			/// Gets or sets the <see cref="UltraGrid"/> associated with the printing operation.
			/// </summary>
			public UltraGrid Grid
			{
				get { return GetReferenceTypeValue<UltraGrid>("Grid"); }
				set { this.SetValue("Grid", value); }
			}
		}
	}
}
