/*
 * A drag feedback window that paints its held image stretched over the client area, or a solid red
 * fill when no image is set. It owns the image: replacing the image or disposing the window
 * disposes the old one.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;



using Infragistics.Shared;
using Infragistics.Win;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using System.Drawing;
namespace Infragistics.Win.UltraWinGrid.Design
{
	internal class DragEffect : DragWindow
	{
		#region Data Members

		private Image image;

		#endregion // Data Members
		#region Constructor

		internal DragEffect(Control owner)
			: base(owner)
		{	}

		#endregion // Constructor

		#region SetImage

		/// <summary>
		/// The previous image is disposed here, so a caller must not keep using an image it has
		/// replaced.
		/// </summary>
		internal void SetImage(Image image)
		{
			// dispose the previous resource
			//
			if (this.image != null)
				this.image.Dispose();
			this.image = image;
		}

		#endregion // SetImage

		#region GetImage

		/// <summary>
		/// Returns the owned instance, which this window disposes later; callers must not dispose
		/// it themselves.
		/// </summary>
		internal Image GetImage()
		{
			return this.image;
		}

		#endregion // GetImage

		#region OnPaint

		protected override void OnPaint(PaintEventArgs e, Rectangle clientRect)
		{
			Graphics g = e.Graphics;
			// The source rectangle is the whole image, so the image is scaled to fill the client
			// rectangle.
			if (this.image != null)
				g.DrawImage(this.image,	clientRect,	new Rectangle(new Point(0, 0), this.image.Size), GraphicsUnit.Pixel);
			else 
				g.FillRectangle(Brushes.Red, this.DragForm.ClientRectangle);
		}
		
		#endregion // OnPaint

		#region Dispose

		public override void Dispose()
		{
			if (this.image != null)
				this.image.Dispose();
			this.image = null;
			base.Dispose();
		}

		#endregion // Dispose
	}
}
