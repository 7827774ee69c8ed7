#region Using directives

using System.Windows.Forms.Design;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
    /// The UltraCombo designer class
	/// </summary>
	public class UltraComboDesigner : UltraGridDesigner
	{
		#region SelectionRules
		/// <summary>
		/// Gets the selection rules for the control. Settings this property has no affect on the control's behavior.
		/// When the combo sizes itself automatically, the top and bottom grippers are removed.
		/// </summary>
		public override SelectionRules SelectionRules
		{
			get
			{
				UltraCombo combo = this.Control as UltraCombo;
				// Starts from the base rules and only removes bits, so other grippers and movement
				// stay as the base sets them.
				SelectionRules rules = base.SelectionRules;

				if(combo != null && combo.AutoSize)
				{
					// With AutoSize the combo sets its own height, so only vertical resizing is
					// turned off; width stays adjustable.
					rules &= ~ (SelectionRules.TopSizeable | SelectionRules.BottomSizeable);
				}

				return rules;
			}
		}
		#endregion
	}
}
