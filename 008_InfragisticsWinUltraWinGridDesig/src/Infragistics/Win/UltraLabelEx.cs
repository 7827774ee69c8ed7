/*
 * Gives a label two extra colour schemes for navigation-pane group headers, on top of the normal
 * label appearance. Setting Style validates the value, stores it and marks the control's child UI
 * elements dirty so they are rebuilt. During appearance resolution, the chosen style fills the
 * gradient and text colours only where nothing was set explicitly. It then hands the remaining
 * requested properties to the base label.
 */
using System;
using System.Drawing.Design;
using System.Reflection;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Infragistics.Win
{
	/// <summary>
	/// Kept out of the designer toolbox; the type is only created from code.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	internal class UltraLabelEx : UltraLabel
	{
		/// <summary>
		/// Starts as 0, which is UltraLabelExStyle.Default, matching the DefaultValue attribute on
		/// Style.
		/// </summary>
		UltraLabelExStyle style;


		public UltraLabelEx()
			: base()
		{
		}


		/// <summary>
		/// Specifies the style of the label.
		/// </summary>
        [System.ComponentModel.DefaultValue(UltraLabelExStyle.Default)]
        
		public UltraLabelExStyle Style
		{
			get
			{
				return this.style;
			}

			set
			{
                // Returning early on an unchanged value avoids a needless rebuild of the UI
                // elements.
                if (this.style == value)
                    return;

				// Rejects casts of arbitrary integers, such as (UltraLabelExStyle)5, before they
				// are stored.
				if (!Enum.IsDefined(typeof(UltraLabelExStyle), value))
				{
					throw new System.ComponentModel.InvalidEnumArgumentException("Invalid value for UltraLabelEx Style!", (int)value, typeof(UltraLabelExStyle));
				}

				this.style = value;
                // Without this the label would keep drawing with the colours resolved under the
                // old style.
                this.ControlUIElement.DirtyChildElements(true);
			}
		}

		/// <summary>
        /// Internal method used to resolve appearance (not recommended that you call this method)
        /// </summary>
        /// <param name="appearance">An AppearanceData structure with properties initialized as needed.</param>
        /// <param name="requestedProps">A combination of one or more of the AppearancePropFlags values that indicate which properties are to be resolved.</param>
        /// <seealso cref="Infragistics.Win.AppearanceData"/>
        /// <seealso cref="Infragistics.Win.AppearancePropFlags"/>
        
        public override void ResolveAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			switch (this.style)
			{

				case UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader:
					// Each property is filled only if the caller has not already set it and still
					// requests it. Clearing its bit afterwards stops base.ResolveAppearance from
					// overwriting it. Example: a request for BackColor|ForeColor with ForeColor
					// already set gives BackColor the light gradient colour and leaves the
					// ForeColor bit for the base class.
					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor) &&
						(requestedProps & AppearancePropFlags.BackColor) != 0)
					{
						appearance.BackColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
						requestedProps &= ~AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) &&
						(requestedProps & AppearancePropFlags.BackColor2) != 0)
					{
						appearance.BackColor2 = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
						requestedProps &=~AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) &&
						(requestedProps & AppearancePropFlags.BackGradientStyle) != 0)
					{
						appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
						requestedProps &= ~AppearancePropFlags.BackGradientStyle;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.ForeColor) &&
						(requestedProps & AppearancePropFlags.ForeColor) != 0)
					{
						appearance.ForeColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
						requestedProps &= ~AppearancePropFlags.ForeColor;
					}
					break;

				// Fills the same four properties as the previous case, using the non-current
				// header colours.
				case UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader:
					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor) &&
						(requestedProps & AppearancePropFlags.BackColor) != 0)
					{
						appearance.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
						requestedProps &=~AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) &&
						(requestedProps & AppearancePropFlags.BackColor2) != 0)
					{
						appearance.BackColor2 = Office2003Colors.OutlookNavPaneGroupHeaderGradientDark;
						requestedProps &= ~AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) &&
						(requestedProps & AppearancePropFlags.BackGradientStyle) != 0)
					{
						appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
						requestedProps &= ~AppearancePropFlags.BackGradientStyle;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.ForeColor) &&
						(requestedProps & AppearancePropFlags.ForeColor) != 0)
					{
						appearance.ForeColor = Office2003Colors.OutlookNavPaneGroupHeaderForecolor;
						requestedProps &= ~AppearancePropFlags.ForeColor;
					}
					break;

				case UltraLabelExStyle.Default:
				default:
					break;
			}

			// Runs for every style and resolves whatever bits are still set in requestedProps.
			base.ResolveAppearance (ref appearance, ref requestedProps);

		}
	}

	internal enum UltraLabelExStyle
	{
		Default = 0,
		Office2003OutlookNavPaneCurrentGroupHeader = 1,
		Office2003OutlookNavPaneGroupHeader = 2,
	}
}
