using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win
{
	/// <summary>
	/// Styles for the extended set of label styles.
	/// </summary>
	internal enum UltraLabelExStyle
	{
		/// <summary>
		/// Default style mirroring the UltraLabel.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Mimics the professional themed use of current outlook active group header on nav pane.
		/// </summary>
		Office2003OutlookNavPaneCurrentGroupHeader = 1,
		/// <summary>
		/// Mimics the professional themed use of non-current group headers on the outlookNav pane.
		/// </summary>
		Office2003OutlookNavPaneGroupHeader = 2,
	}
	///<summary>
	///An extended range of styles for an UltraLabel.
	///</summary>
	///<remarks>
	///New styles may be added and existing changed.
	///</remarks>
	[ToolboxItem( false ) ]
	internal class UltraLabelEx : Infragistics.Win.Misc.UltraLabel
	{
		#region Construction

		/// <summary>
		/// default ctor
		/// </summary>
		public UltraLabelEx() : base()
		{
		}

		#endregion // Construction

		/// <summary>
		/// Defaults to Default (0), matching the DefaultValue attribute on Style.
		/// </summary>
		private UltraLabelExStyle style;

		/// <summary>
		/// Specifies the desired visual styles to be applied to the label.
		/// </summary>
		/// <remarks>
		/// <p>The <b>Style</b> determines how this control's user interface elements will be displayed. The possible values include:</p>
		/// <ul>
		/// <li>Default</li>
		/// <li>Office2003OutlookNavPaneCurrentGroupHeader</li>
		/// <li>Office2003OutlookNavPaneGroupHeader</li>
		/// </ul>
		/// </remarks>
		[ DefaultValue( UltraLabelExStyle.Default ) ]
		public UltraLabelExStyle Style
		{
			get
			{
				return this.style;
			}

			set
			{
				// Assigning the current value returns early and skips the element invalidation.
				if ( this.style == value )
					return;

				// Values outside the enum are rejected before being stored, so ResolveAppearance
				// only ever sees a defined style.
				if ( !Enum.IsDefined( typeof( UltraLabelExStyle ), value ) )
					throw new InvalidEnumArgumentException("Invalid value for UltraLabelEx Style!", (int)value, typeof(UIElementBorderStyle));

				this.style = value;

				// notify the ui element to verify that the styles are still OK
				this.ControlUIElement.DirtyChildElements( true );
			}
		}



		#region ResolveAppearance

		/// <summary>
		/// Provides for resolving and caching property values that are not set for this control.
		/// </summary>
		/// <param name="appearance">The appearance data structure that resolves values will be placed into.</param>
		/// <param name="requestedProps">The properties
		/// <see cref="Infragistics.Win.AppearancePropFlags"/> which are sought.</param> 
		/// <remarks>
		/// <p class="body">The properties for this control are resolved from the user defined properties, based on the <b>Style</b> applied to the control.</p>
		/// </remarks>
		public override void ResolveAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			// A style fills a property only when the caller requested it and the user left it
			// unset, so explicit appearance settings always win over the style.
			switch ( this.style )
			{
				case UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader:
				{
					if ( ! appearance.HasPropertyBeenSet( AppearancePropFlags.BackColor ) &&
						 0 != ( AppearancePropFlags.BackColor & requestedProps ) )
					{
						appearance.BackColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
						// Clearing the flag tells the base resolver this property is settled, so
						// it does not overwrite the style's colour.
						requestedProps  &= ~AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) &&
						0 != (AppearancePropFlags.BackColor2 & requestedProps))
					{
						appearance.BackColor2 = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
						requestedProps &= ~AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) &&
						0 != (AppearancePropFlags.BackGradientStyle & requestedProps))
					{
						// Light BackColor on top to dark BackColor2 below gives the header its
						// vertical gradient.
						appearance.BackGradientStyle = GradientStyle.Vertical;
						requestedProps &= ~AppearancePropFlags.BackGradientStyle;
					}

					if ( ! appearance.HasPropertyBeenSet( AppearancePropFlags.ForeColor ) &&
						 0 != ( AppearancePropFlags.ForeColor & requestedProps ) )
					{
						appearance.ForeColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
						requestedProps  &= ~AppearancePropFlags.ForeColor;
					}
				}break;
				case UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader:
				{
					if ( ! appearance.HasPropertyBeenSet( AppearancePropFlags.BackColor ) &&
						 0 != ( AppearancePropFlags.BackColor & requestedProps ) )
					{
						appearance.BackColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
						requestedProps  &= ~AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) &&
						0 != (AppearancePropFlags.BackColor2 & requestedProps))
					{
						appearance.BackColor2 = Office2003Colors.OutlookNavPaneGroupHeaderGradientDark;
						requestedProps &= ~AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) &&
						0 != (AppearancePropFlags.BackGradientStyle & requestedProps))
					{
						appearance.BackGradientStyle = GradientStyle.Vertical;
						requestedProps &= ~AppearancePropFlags.BackGradientStyle;
					}

					if ( ! appearance.HasPropertyBeenSet( AppearancePropFlags.ForeColor ) &&
						 0 != ( AppearancePropFlags.ForeColor & requestedProps ) )
					{
						appearance.ForeColor = Office2003Colors.OutlookNavPaneGroupHeaderForecolor;
						requestedProps  &= ~AppearancePropFlags.ForeColor;
					}

					break;
				}			
				// Default adds nothing, so the label resolves exactly as a plain UltraLabel.
				case UltraLabelExStyle.Default:
				{
					break;
				}
			}

			// the last thing to do in the resolve appearance mthod is to 
			// make sure to call the base class because the base (immediate or above)
			// may hold some values that are meaningful for the object rendering, in the
			// rendering life cycle phase
			base.ResolveAppearance( ref appearance, ref requestedProps );
			
		}






		#endregion //ResolveAppearance
	}
}
