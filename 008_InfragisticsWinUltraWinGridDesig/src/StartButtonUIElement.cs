using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A button drawn in the designer prompt area; clicking it runs the designer's first verb
	/// (the designer dialog).
	/// </summary>
	internal class StartButtonUIElement : UIElement
	{
		private const int BUTTON_BORDER = 2;
		private readonly UltraControlDesigner designer;
		private readonly string text;

		internal StartButtonUIElement( UIElement parent, UltraControlDesigner designer, string text )
			: base( parent )
		{
			this.designer = designer;
			this.text = text;
		}

		/// <summary>The button's face inside its raised border.</summary>
		internal Rectangle RectInsideButtonBorders
		{
			get { return Rectangle.Inflate( this.Rect, -BUTTON_BORDER, -BUTTON_BORDER ); }
		}

		public override UIElementBorderStyle BorderStyle
		{
			get { return UIElementBorderStyle.Raised; }
		}

		protected override void DrawForeground( ref UIElementDrawParams drawParams )
		{
			Font font = this.Control == null ? SystemFonts.DefaultFont : this.Control.Font;
			TextRenderer.DrawText( drawParams.Graphics, this.text ?? string.Empty, font, this.RectInsideButtonBorders, SystemColors.ControlText,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak );
		}

		protected override void InitAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
		{
			appearance.BackColor = SystemColors.Control;
		}

		protected override bool OnMouseUp( MouseEventArgs e )
		{
			if ( !this.RectInsideButtonBorders.Contains( e.Location ) || this.designer == null || this.designer.Verbs.Count == 0 )
				return false;
			this.designer.Verbs[0].Invoke();
			return true;
		}

		protected override bool OnMouseDown( MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement )
		{
			captureMouseForElement = this;
			return true;
		}
	}
}

namespace Infragistics.Win.UltraWinGrid.Design.MessageFilters
{
	/// <summary>The dialog names this namespace in a using only; a namespace needs a type to exist.</summary>
	internal static class UsingAnchor
	{
	}
}
