using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// Use this class to show a form without activating it, so that it does not take
    /// focus from the previous window.
    /// </summary>
    internal class ShowNoActivateForm : System.Windows.Forms.Form
    {
        const int SW_SHOWNA = 8;      // show but don't activate
        internal const int SWP_NOACTIVATE = 16;    // no activation
        internal const int HWND_TOPMOST = -1;    // to keep it topmost

        [DllImport("user32", EntryPoint = "SetWindowPos", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern bool SetWindowPos(HandleRef hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int flags);
        [DllImport("user32", EntryPoint = "ShowWindow", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern bool ShowWindow(HandleRef hWnd, int nCmdShow);

        /// <summary>
        /// Shows the form without setting focus to it and brings it to Topmost.
        /// </summary>
        public void ShowNoActivate()
        {
            // Does nothing when the size is empty, so bounds must be set before the window can
            // appear.
            if (this.Visible)
				return;

            // make sure the form rect is not all zeroes
            Rectangle rect = this.Bounds;
            if (rect.Size == Size.Empty)
                return;

            HandleRef handle = new HandleRef(this, this.Handle);

            // do this set first
            SetWindowPos(handle, HWND_TOPMOST, rect.X, rect.Y, rect.Width, rect.Height, SWP_NOACTIVATE);

            ShowWindowNoActivate(handle);

            
        }

        /// <summary>
        /// Raises the Activated event.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// Moves the form to Topmost without activating it.
        /// </summary>
        public void BringToFront()
        {
            if (this.Visible == false || this.IsHandleCreated == false)
                return;

            // make sure the form rect is not all zeroes
            Rectangle rect = this.Bounds;
            if (rect.Size == Size.Empty)
                return;

            HandleRef handle = new HandleRef(this, this.Handle);

            // do this set first
            SetWindowPos(handle, HWND_TOPMOST, rect.X, rect.Y, rect.Width, rect.Height, SWP_NOACTIVATE);

            ShowWindowNoActivate(handle);
        }

        // Where the native call can't run (user32 under Mono), the form is shown without it,
        // and without activation either.
        protected override bool ShowWithoutActivation { get { return true; } }

        private void ShowWindowNoActivate(HandleRef handle)
        {
            try { ShowWindow(handle, SW_SHOWNA); }
            catch (EntryPointNotFoundException) { this.Visible = true; }
            catch (DllNotFoundException) { this.Visible = true; }
        }
    }
}
