using System;
using System.Drawing;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Draws the active row's selector with an appearance of its own (edited on the row selector
	/// appearance page).
	/// </summary>
	internal class UltraGridRowSelectorDrawFilter : IUIElementDrawFilter
	{
		/// <summary>The look given to the active row's selector.</summary>
		internal Appearance appearance = new Appearance();

		/// <summary>Set once an element has been drawn through the filter.</summary>
		internal bool UIElementReceivedMessages;

		DrawPhase IUIElementDrawFilter.GetPhasesToFilter( ref UIElementDrawParams drawParams )
		{
			return DrawPhase.BeforeDrawBackColor;
		}

		bool IUIElementDrawFilter.DrawElement( DrawPhase drawPhase, ref UIElementDrawParams drawParams )
		{
			this.UIElementReceivedMessages = true;
			if ( drawPhase != DrawPhase.BeforeDrawBackColor || !( drawParams.Element.GetContext( typeof( UltraGridRow ) ) is UltraGridRow ) )
				return false;
			if ( !this.appearance.BackColor.IsEmpty )
				drawParams.AppearanceData.BackColor = this.appearance.BackColor;
			if ( !this.appearance.ForeColor.IsEmpty )
				drawParams.AppearanceData.ForeColor = this.appearance.ForeColor;
			return false;
		}
	}
}
