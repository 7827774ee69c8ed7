using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Design;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// UltraGridRowSelectorActiveAppearancePropertyPage
    /// </summary>
    [System.ComponentModel.DesignerCategory("")]
    public class UltraGridRowSelectorActiveAppearancePropertyPage : DesignControlAppearanceLayerPropertyPage
    {
        /// <summary>
        /// Constructor for UltraGridRowSelectorActiveAppearancePropertyPage
        /// </summary>
        public UltraGridRowSelectorActiveAppearancePropertyPage()
        {
            base.BaseControl = new UltraGridBase_Designer_Helper.DummyUltraControlBase();

            base.Text = SR.GetString( "DesignPropTabText_Look");
			base.HelpTopic = Utility.UltraGridHelpTopics.DesignWindowsEditor_HierarchyLayoutsEditorDialog_NavPane_Layouts_RowSelectors_ImageButton_OptionsDialog_AppearanceTab;
        }

		// OnPropertyChanged is overridden here, since the Appearance object in the layer needs to change.
		// This should only happen once per property change, since the other code for applying property
		// changes updates the grid each time something is changed. Otherwise the changes would keep being
		// copied back and forth. PropertiesChangedSinceLastApply gets set to true every time an item is
		// changed, but only gets set to false when the designer helper gets applied to the grid.
		/// <summary>
		/// Override function used to handle property changes. This function is invoked when any
		/// of the help tracked property changes. The property attribute info is passed
		/// back to this function. 
		/// </summary>
		protected override void OnPropertyChanged(PropertyAttributeInfo attributeInfo)
		{
			// Copies only on the first change since the last apply; otherwise each apply would
			// copy the changes back and forth between the page and the draw filter.
			if (!this.PropertiesChangedSinceLastApply)
			{
				UltraGridRowSelectorDrawFilter rsDrawFilter = this.DesignerDialog.RowSelectorDrawFilter;

				if (rsDrawFilter != null)
				{
					Debug.Assert(rsDrawFilter.appearance != null);

					// Reset UIElementReceivedMessages every time the appearance is updated so the
					// changes are not copied back and forth.
					// 
					rsDrawFilter.UIElementReceivedMessages = false;

					UltraGridLayouts.CopyModifiedProperties(
						this.FilteredShadowAppearance,
						rsDrawFilter.appearance);

					this.DesignerDialog.Refresh();
				}
			}

			base.OnPropertyChanged(attributeInfo);
		}
    }
}
