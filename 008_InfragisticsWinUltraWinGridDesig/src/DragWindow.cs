/*
 * Wraps a borderless, non-activating top-level form used as a drag indicator. Positions are given
 * in the owner control's client coordinates and converted to screen coordinates. The form is
 * created on first access and disposed along with the wrapper. Its painting is routed back through
 * FireOnPaint to the wrapper's virtual OnPaint, which subclasses override.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	//created a dragform which inherits from the ShowNoActivateForm and override the On Paint method 
	//so that we do the drawing in the top level window
	internal class DragWindow : System.IDisposable
	{
		private DragForm dragForm;
		private Control owner;
	
		internal DragWindow(Control owner)
		{
			if ( owner == null )
				throw new ArgumentNullException("owner");
			this.owner = owner;

		}

		public virtual void Dispose()
		{
			if (this.dragForm != null)
				this.dragForm.Dispose();
			this.dragForm = null;
			
		}

		/// <summary>
		/// Creating the form on first access means Show, Move, SetBounds and the like all create
		/// it, so their null checks always pass.
		/// </summary>
		protected DragForm DragForm
		{
			get
			{
				if (this.dragForm == null)
					this.dragForm = new DragForm(this);
				return this.dragForm;
			}
		}

		internal bool IsVisible
		{
			get
			{
				// Reads the field rather than the property, so checking visibility does not create
				// the form.
				return this.dragForm != null && this.dragForm.Visible;
			}
		}

		internal void Show()
		{
			if (this.DragForm != null)
				this.DragForm.ShowNoActivate();
		}

		internal void Hide()
		{
			if (this.DragForm != null)
				this.DragForm.Hide();
		}

		/// <summary>
		/// Keeps the current size and moves the form to the given point in owner client
		/// coordinates.
		/// </summary>
		internal void Move(Point newLocation)
		{
			if (this.DragForm != null)
				this.SetBounds(new Rectangle(newLocation, this.DragForm.Size));
		}

		internal void SetBounds(Rectangle rect)
		{
			if (this.DragForm != null)
			{
				// The form is top-level, so client coordinates become screen coordinates. Example:
				// with the owner's client origin at screen (100,50), a rectangle at (10,10) puts
				// the form at (110,60).
				rect = this.owner.RectangleToScreen(rect);
				this.DragForm.SetBounds(rect.X, rect.Y, rect.Width, rect.Height, BoundsSpecified.All);
			}
		}

		internal Rectangle GetBounds()
		{
			if (this.DragForm != null)
			{
				Rectangle rect = this.DragForm.Bounds;
				// Reverses the conversion, reporting the bounds in the owner's client coordinates.
				return this.owner.RectangleToClient(rect);
			}
			return Rectangle.Empty;
		}

		internal void SetClientRegion(Region region)
		{
			this.DragForm.Region = region;
		}

		protected virtual void OnPaint(PaintEventArgs e, Rectangle clientRect)
		{
			Graphics g = e.Graphics;
	
            g.FillRectangle(Brushes.Red, clientRect);

		}

		internal void FireOnPaint(PaintEventArgs e, Rectangle clientRect)
		{
			this.OnPaint(e, clientRect);
		}

		public void BringToFront()
		{
			if (this.DragForm != null)
				this.DragForm.BringToFront();
		}

		internal void Update(bool invalidate)
		{
			if (this.DragForm != null && this.DragForm.Visible == true)
			{
				
				// Invalidating first makes Update repaint the whole form at once; otherwise Update
				// only flushes areas already marked invalid.
				if (invalidate)
					this.dragForm.Invalidate();

				this.dragForm.Update();
			}
		}
		
	}

	#region DragForm
	internal class DragForm : ShowNoActivateForm
	{
		private DragWindow dragWindow;

		internal DragForm(DragWindow dragWindow)
		{
			if (dragWindow == null)
				throw new ArgumentNullException("dragWindow");
			this.dragWindow = dragWindow;

			// A manual start position keeps the form at the bounds set through SetBounds, and an
			// empty minimum size lets the drag window be very small.
			this.StartPosition = FormStartPosition.Manual;
			this.MinimumSize = Size.Empty;

			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ControlBox = false;
		}

		/// <summary>
		/// Background painting is skipped, because the wrapper's OnPaint fills the whole client
		/// area itself.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle clientRect = this.ClientRectangle;
			this.dragWindow.FireOnPaint(e, clientRect);
		}
	}
	#endregion //DragForm
}
