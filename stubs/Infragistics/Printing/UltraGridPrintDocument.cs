// Stands in for Infragistics.Win.UltraWinGrid.UltraGridPrintDocument: a PrintDocument that draws
// its grid's visible columns and rows page by page, with header/footer texts ("[Page #]" becomes
// the page number) and page-body margins. Its pages can also be drawn to images, which the preview
// dialog shows, so a preview needs no installed printer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Prints only the grid's top-level rows that are not hidden, as a plain table in an 8-point
    /// sans-serif font, with every visible column scaled to fit the page width, unlike
    /// Infragistics, which prints the grid with its own appearances, bands and child rows.
    /// </summary>
    [Designer("Infragistics.Win.UltraWinGrid.Design.UltraGridPrintDocumentDesigner, DesignTime")]
    public class UltraGridPrintDocument : PrintDocument, IPersistComponentSettings
    {
        private List<UltraGridColumn> columns;
        private List<UltraGridRow> rows;
        private int nextRow, page;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { if (container != null) container.Add(this); }

        public UltraGrid Grid { get; set; }
        public PageSection Header { get; } = new PageSection();
        public PageSection Footer { get; } = new PageSection();
        public PageBody PageBody { get; } = new PageBody();

        /// <summary>Page orientation for preview and print; kept here because a printer's own page
        /// settings can't be read or set where no printer is installed.</summary>
        public new PageSetup DefaultPageSettings { get; } = new PageSetup();

        /// <summary>Draws every page onto an image the size of an A4 sheet (one pixel per hundredth of an inch).</summary>
        internal List<Bitmap> RenderPages()
        {
            Rectangle page = DefaultPageSettings.Landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
            Rectangle margins = Rectangle.Inflate(page, -100, -100);
            List<Bitmap> pages = new List<Bitmap>();
            OnBeginPrint(new PrintEventArgs());
            PrintPageEventArgs e;
            do
            {
                Bitmap image = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    e = new PrintPageEventArgs(g, margins, page, null);
                    OnPrintPage(e);
                }
                pages.Add(image);
            } while (e.HasMorePages && !e.Cancel);
            OnEndPrint(new PrintEventArgs());
            return pages;
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            e.PageSettings.Landscape = DefaultPageSettings.Landscape;
        }

        // Print settings are not kept between runs here.
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; }
        public void LoadComponentSettings() { }
        public void SaveComponentSettings() { }
        public void ResetComponentSettings() { }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            columns = Grid == null ? new List<UltraGridColumn>() : Grid.VisibleColumns();
            rows = new List<UltraGridRow>();
            if (Grid != null)
                foreach (UltraGridRow row in Grid.Rows)
                    if (!row.Hidden) rows.Add(row);
            nextRow = 0;
            page = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            page++;
            Graphics g = e.Graphics;
            Rectangle bounds = e.MarginBounds;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                int line = font.Height + 4;
                Rectangle body = Rectangle.FromLTRB(bounds.Left + PageBody.Margins.Left, bounds.Top + PageBody.Margins.Top,
                    bounds.Right - PageBody.Margins.Right, bounds.Bottom - PageBody.Margins.Bottom);
                if (Header.HasText) { Header.Draw(g, font, new Rectangle(body.Left, body.Top, body.Width, line), page); body.Y += line; body.Height -= line; }
                if (Footer.HasText) { body.Height -= line; Footer.Draw(g, font, new Rectangle(body.Left, body.Bottom, body.Width, line), page); }

                int total = 0;
                foreach (UltraGridColumn column in columns) total += column.Width > 0 ? column.Width : 100;
                int[] widths = new int[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                    widths[c] = body.Width * (columns[c].Width > 0 ? columns[c].Width : 100) / Math.Max(1, total);

                int y = body.Top;
                DrawLine(g, bold, body.Left, y, line, widths, c => columns[c].Header.Caption, Brushes.Gainsboro);
                y += line;
                while (nextRow < rows.Count && y + line <= body.Bottom)
                {
                    UltraGridRow row = rows[nextRow++];
                    DrawLine(g, font, body.Left, y, line, widths, c => Grid.FormatValue(columns[c], row.Cells[columns[c].Key].Value), null);
                    y += line;
                }
            }
            e.HasMorePages = nextRow < rows.Count;
        }

        private static void DrawLine(Graphics g, Font font, int x, int y, int height, int[] widths, Func<int, string> text, Brush fill)
        {
            StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };
            for (int c = 0; c < widths.Length; c++)
            {
                Rectangle cell = new Rectangle(x, y, widths[c], height);
                if (fill != null) g.FillRectangle(fill, cell);
                g.DrawRectangle(Pens.Gray, cell);
                g.DrawString(text(c), font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), format);
                x += widths[c];
            }
        }
    }

    /// <summary>A page header or footer: texts on the left and right.</summary>
    public class PageSection
    {
        public string TextLeft { get; set; }
        public string TextRight { get; set; }

        internal bool HasText { get { return !string.IsNullOrEmpty(TextLeft) || !string.IsNullOrEmpty(TextRight); } }

        internal void Draw(Graphics g, Font font, Rectangle area, int page)
        {
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center };
            if (!string.IsNullOrEmpty(TextLeft)) g.DrawString(Expand(TextLeft, page), font, Brushes.Black, area, format);
            format.Alignment = StringAlignment.Far;
            if (!string.IsNullOrEmpty(TextRight)) g.DrawString(Expand(TextRight, page), font, Brushes.Black, area, format);
        }

        private static string Expand(string text, int page)
        {
            // Only the [Page #] token is replaced; other Infragistics tokens, such as [Date
            // Printed], stay as literal text.
            return text.Replace("[Page #]", page.ToString());
        }
    }

    public class PageSetup
    {
        public bool Landscape { get; set; }
    }

    public class PageBody
    {
        public PageMargins Margins { get; } = new PageMargins();
    }

    /// <summary>Space (hundredths of an inch) between the page margins and the printed grid.</summary>
    public class PageMargins
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
    }
}
