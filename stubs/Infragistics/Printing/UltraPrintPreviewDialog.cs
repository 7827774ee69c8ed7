// Stands in for Infragistics.Win.Printing.UltraPrintPreviewDialog: a window showing the pages of
// its Document (a grid print document) as page images, with Print and Close.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : Form
    {
        private readonly FlowLayoutPanel pages = new FlowLayoutPanel();

        public UltraPrintPreviewDialog() : this(null) { }

        public UltraPrintPreviewDialog(IContainer container)
        {
            if (container != null) container.Add(this);
            Text = "Print Preview";
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.BackColor = SystemColors.AppWorkspace;
            ToolStrip tools = new ToolStrip();
            tools.Items.Add("Print", null, delegate
            {
                try { Document.Print(); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            });
            tools.Items.Add("Close", null, delegate { Close(); });
            Controls.Add(pages);
            Controls.Add(tools);
        }

        public PrintDocument Document { get; set; }
        public ToolbarStyle Style { get; set; }

        /// <summary>Each showing draws the document anew, so it shows the grid as it is now.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            foreach (Control old in pages.Controls) old.Dispose();
            pages.Controls.Clear();
            UltraGridPrintDocument document = Document as UltraGridPrintDocument;
            if (document == null) return;
            foreach (Bitmap page in document.RenderPages())
                pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(page.Width / 2, page.Height / 2), BorderStyle = BorderStyle.FixedSingle });
        }

        /// <summary>A preview opened with Show is hidden on close so it can be shown again.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
