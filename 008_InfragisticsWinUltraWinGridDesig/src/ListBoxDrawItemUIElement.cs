using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A column header drawn as an item of the row layout designer's column list: the header's
	/// caption on a button face that lights up when hot tracked.
	/// </summary>
	internal class ListBoxDrawItemUIElement : UIElement
	{
		private readonly HeaderBase header;

		internal ListBoxDrawItemUIElement( BandHeadersUIElement parent, HeaderBase header )
			: base( parent )
		{
			this.header = header;
			this.PrimaryContext = header;
		}

		/// <summary>The header the item shows.</summary>
		internal HeaderBase Header
		{
			get { return this.header; }
		}

		internal UIElementButtonState ButtonState { get; set; }

		public override UIElementBorderStyle BorderStyle
		{
			get { return UIElementBorderStyle.Raised; }
		}

		protected override void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			appearance.BackColor = this.ButtonState == UIElementButtonState.HotTracked ? SystemColors.ControlLightLight : SystemColors.Control;
			appearance.ForeColor = SystemColors.ControlText;
		}

		protected override void DrawForeground( ref UIElementDrawParams drawParams )
		{
			Font font = this.Control == null ? SystemFonts.DefaultFont : this.Control.Font;
			TextRenderer.DrawText( drawParams.Graphics, this.header == null ? string.Empty : this.header.Caption, font, Rectangle.Inflate( this.Rect, -3, -2 ),
				drawParams.AppearanceData.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis );
		}
	}
}
