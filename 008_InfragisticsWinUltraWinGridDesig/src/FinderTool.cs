using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A control that can mark the current control that the mouse is hovering over
	/// while capturing. (The control will be marked with a reversible frame.)
	/// </summary>
	[ToolboxItem(false)]
	[ DefaultEvent("CapturedControl") ]
	public class FinderTool : Control
	{
		private bool					capturing                    = false;
		private Cursor					captureCursor				 = null;
		private Rectangle				lastRect                     = Rectangle.Empty;
		private Stream					imageStream					 = null;
		private System.Drawing.Image	image						 = null;
        
		public FinderTool()
		{					
			base.SetStyle(ControlStyles.ResizeRedraw, true);
			base.SetStyle(ControlStyles.UserMouse, true);
			base.SetStyle(ControlStyles.Selectable, false);
			base.SetStyle(ControlStyles.UserPaint, true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void Dispose(bool disposing)
		{
			// Capture must end first so any frame still drawn on screen is erased and CaptureEnded
			// is raised.
			EndCapture();

			if (captureCursor != null)
			{
				captureCursor.Dispose();
				captureCursor = null;
			}

			if (image != null)
			{
				image.Dispose();
				image = null;
			}

			if (imageStream != null)
			{
				// The image was loaded from this stream, so the stream stays open as long as the
				// image and is closed only after it.
				imageStream.Close();
				imageStream = null;
			}
            
			base.Dispose(disposing);
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Only the left button starts a drag; any other button cancels one in progress.
			if (e.Button == MouseButtons.Left)
				StartCapture();
			else
				EndCapture();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (this.capturing)
				ProcessCurrentPoint();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			
			// Releasing the left button finishes the drag. Mouse capture keeps this event arriving
			// even when the pointer is outside the control.
			if (this.capturing && e.Button == MouseButtons.Left)
				EndCapture();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// get the image, if we have one
			System.Drawing.Image image = this.FinderImage;

			if (image != null)
			{
				// center the image within the control's bounds
				Rectangle bounds = this.DisplayRectangle;
				// An image larger than the bounds gives a negative offset, so it is clipped evenly
				// on both sides. For example, a 40-pixel image in 32 pixels gives an offset of -4.
				Point offset = new Point((bounds.Width - image.Width) / 2, (bounds.Height - image.Height) / 2);

				// paint the image
				e.Graphics.DrawImageUnscaled(image, offset);
			}

			// always call base
			base.OnPaint(e);
		}
        
		/// <summary>
		/// Gets a cursor for capturing.
		/// </summary>
		private Cursor CaptureCursor
		{
			get
			{
				if (captureCursor == null)
				{
					Type type = typeof(FinderTool); 
					// The cursor is loaded once and cached. If the resource is missing, this
					// returns null and the cursor is not changed.
					Stream stream = type.Assembly.GetManifestResourceStream(type, "Sight.cur");
					if (stream != null)
					{
						captureCursor = new Cursor(stream);
						stream.Close();
					}
				}
				return captureCursor;
			}
		}

		/// <summary>
		/// Gets the Finder image.
		/// </summary>
		private System.Drawing.Image FinderImage
		{
			get
			{
				if (image == null)
				{
					Type type = typeof(FinderTool); 

					// The stream is kept in a field instead of being closed, because the image can
					// need its source stream for as long as it exists.
					this.imageStream = type.Assembly.GetManifestResourceStream(type, "FindTool.bmp");
					image = System.Drawing.Image.FromStream(imageStream);
				}
				return image;
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// The size is always 32x32 whatever is proposed. SetBoundsCore relies on this to lock
			// the control's size.
			return new Size(32, 32);
		}

		private void StartCapture()
		{
			// Restarting ends the previous drag first, so its frame is erased and CaptureEnded
			// fires before the new CaptureStarted.
			if (this.capturing) 
				EndCapture();

			CancelEventArgs e = new CancelEventArgs(false);
			OnCaptureStarted(e);
			// A handler that cancels leaves capture, the flag and the cursor untouched.
			if (e.Cancel)
				return;

			Capture = true;
			this.capturing = true;
			Cursor.Current = CaptureCursor;
		}

		private void EndCapture()
		{
			if (!this.capturing) 
				return;

			// The flag is cleared first, so a nested call to EndCapture from the code below
			// returns at once.
			this.capturing = false;
			if (Capture)
			{
				Capture = false;
			}
			// Drawing Empty erases the current frame and resets lastRect.
			DrawScreenRect(Rectangle.Empty);
			Cursor.Current = Cursors.Default;
			OnCaptureEnded(EventArgs.Empty);
		}

        /// <summary>
        /// Constains the user32 function to find a window from a point.
        /// </summary>
        /// <param name="xPoint">x point</param>
        /// <param name="yPoint">y point</param>
        /// <returns><code>IntPtr</code></returns>
		[DllImport("user32")]
		private static extern IntPtr WindowFromPoint(int xPoint, int yPoint);
        
		private void ProcessCurrentPoint()
		{
			Point pt = Control.MousePosition;
			Control control = ControlFromPoint(pt);

			// DisplayRectangle starts empty. Handlers set it to choose what gets framed; if none
			// does, no frame is drawn.
			FinderControlEventArgs fce = new FinderControlEventArgs(control, pt);
			OnCapturedControl(fce);
            
			DrawScreenRect(fce.DisplayRectangle);
		}

		private void DrawScreenRect(Rectangle rect)
		{
			// Frames are drawn by XOR. Redrawing an unchanged rectangle would erase it, so that
			// case is skipped.
			if (rect == lastRect) 
				return;

			if (!lastRect.IsEmpty)
			{
				// Drawing the same reversible frame a second time restores the screen, which
				// removes the old highlight.
				ControlPaint.DrawReversibleFrame(lastRect, SystemColors.Control, FrameStyle.Thick);
			}
			lastRect = rect;
			if (!lastRect.IsEmpty)
			{
				ControlPaint.DrawReversibleFrame(lastRect, SystemColors.Control, FrameStyle.Thick);
			}
		}

		/// <summary>
		/// Called when capture is started. Allows for cancellation.
		/// </summary>
		/// <param name="e">the event args</param>
		protected virtual void OnCaptureStarted(CancelEventArgs e)
		{
			if (CaptureStarted != null)
				CaptureStarted(this, e);
		}

		/// <summary>
		/// Called when capture ends.
		/// </summary>
		/// <param name="e">the event args</param>
		protected virtual void OnCaptureEnded(EventArgs e)
		{
			if (CaptureEnded != null)
				CaptureEnded(this, e);
		}

		/// <summary>
		/// Raised when the capture process has highlighted a control.
		/// </summary>
		protected virtual void OnCapturedControl(FinderControlEventArgs e)
		{
			if (CapturedControl != null)
				CapturedControl(this, e);
		}


		///	<summary>
		///	The event that is fired when Capture starts
		///	</summary>
		public event CancelEventHandler CaptureStarted;

		///	<summary>
		///	The event that is fired when Capture ends
		///	</summary>
		public event EventHandler CaptureEnded;

		///	<summary>
		///	The event that is fired when the capture process has highlighted a control.
		///	</summary>
		public event FinderControlEventHandler CapturedControl;

  		/// <summary>
		/// Find the control at a given point (in screen coordinates)
		/// </summary>
		/// <param name="pt">the point to find (as an arg to WindowFromPoint)</param>
		/// <returns>the Control found or null if no results</returns>
		public static Control ControlFromPoint(Point pt)
		{			
		
			Control control;
			try
			{
				// The native call is kept in a separate method so a SecurityException from it can
				// be caught here, and the caller gets null instead.
				control = FinderTool.ControlFromPointUnsafe(pt);
			}
			catch (System.Security.SecurityException)
			{
				// we're not in full trust mode, so we can't get a windows handle
				// with this mechanism. Bail out without a control.
				return null;
			}
			catch (EntryPointNotFoundException)
			{
				// No native window lookup (Mono off Windows): the deepest child under the point
				// of the last shown form that holds it.
				control = null;
				foreach (Form form in Application.OpenForms)
					if (form.Visible && form.Bounds.Contains(pt))
						control = form;
				for (Control child = control; child != null; child = child.GetChildAtPoint(child.PointToClient(pt)))
					control = child;
			}
			return control;

		}

		/// <summary>
		/// Returns the control found at the point parameter. This method will
		/// throw a security exception if we cannot get a windows handle.
		/// </summary>
		/// <param name="pt">the point to check</param>
		/// <returns>the control that corresponds to the point</returns>
		private static Control ControlFromPointUnsafe(Point pt)
		{
			IntPtr hwnd = WindowFromPoint(pt.X, pt.Y);
			// Zero means no window lies under the point.
			if (hwnd == IntPtr.Zero)
			{
				return null;
			}

			// FromChildHandle walks up through parent handles, so a native child window resolves
			// to the managed control that owns it. It returns null if no managed control is found.
			return Control.FromChildHandle(hwnd);
		}

		/// <summary>
		/// We override this method to always be the preferred size.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="specified"></param>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// Any requested width and height are replaced by the preferred size, which keeps the
			// control 32x32 in the designer too.
			Size s = this.PreferredSize;
			width = s.Width;
			height = s.Height;
			
			base.SetBoundsCore(x, y, width, height, specified);
		}
	}

	/// <summary>
	/// FinderControlEventHandler allows you to access the control represented, the current full 
	/// control's display rectangle in screen coordinates, and current mouse position in screen coordinates.
	/// </summary>
	public delegate void FinderControlEventHandler(object sender, FinderControlEventArgs e);

	/// <summary>
	///	Arguments for when the control which the mouse pointer is currently hovering over is determined. 
	/// </summary>
	public class FinderControlEventArgs : ControlEventArgs
	{
		private Rectangle	rect				= Rectangle.Empty;
		private Point		pt					= Point.Empty;

		/// <summary>
		/// Allows you to set the display rectangle (in screen coordinates) for the event.
		/// </summary>
		public Rectangle DisplayRectangle
		{
			get
			{
				return this.rect;
			}

			set
			{
				this.rect = value;
			}
		}

		/// <summary>
		/// Gets the screen location of the point.
		/// </summary>
		public Point ScreenLocation
		{
			get
			{
				return this.pt;
			}
		}

		/// <summary>
		/// Constructor. Generally you will rarely have need of this event outside the context of this class.
		/// </summary>
		/// <param name="control">the <see cref="Control"/> that the event represents</param>
		/// <param name="pt">the mouse pointer location in screen coordinates</param>
		public FinderControlEventArgs(Control control, Point pt) 
			: base(control)
		{
			// DisplayRectangle is left empty so each handler decides whether a frame is drawn.
			this.pt = pt;
		}
	}
}
