// Stands in for the grid's UI elements the row-layout designer builds on: the data area, the
// designer's prompt area of an empty grid, the row/column scroll region intersection, a row with
// its cells, a card area, and header and cell elements. A row places its cells (and band headers
// their headers) by the band's row layout.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Manages a grid's data binding.</summary>
    public class UltraGridManager
    {
    }

    /// <summary>The area of the grid the rows are shown in.</summary>
    public class DataAreaUIElement : UIElement
    {
        public DataAreaUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>The area an empty grid shows in design mode in place of its rows (the designer fills it).</summary>
    public class DesignerPromptAreaUIElement : UIElement
    {
        public DesignerPromptAreaUIElement(UIElement parent) : base(parent) { }

        public override UIElementBorderStyle BorderStyle { get { return UIElementBorderStyle.Solid; } }
    }

    /// <summary>Where a row scroll region and a column scroll region cross: the rows shown.</summary>
    public class RowColRegionIntersectionUIElement : UIElement
    {
        public RowColRegionIntersectionUIElement(UIElement parent) : base(parent) { }

        public RowScrollRegion RowScrollRegion { get; private set; }
        public ColScrollRegion ColScrollRegion { get; private set; }

        public void Initialize(RowScrollRegion rowScrollRegion, ColScrollRegion colScrollRegion)
        {
            RowScrollRegion = rowScrollRegion;
            ColScrollRegion = colScrollRegion;
        }
    }

    /// <summary>Places each visible column's item by the band's row layout (or side by side) inside a rectangle.</summary>
    internal class ElementLayoutContainer : ILayoutContainer
    {
        private readonly Rectangle rect;
        internal ElementLayoutContainer(Rectangle rect) { this.rect = rect; }
        public Rectangle GetBounds(object containerContext) { return rect; }
        public void PositionItem(ILayoutItem item, Rectangle itemBounds, object containerContext) { }

        internal static GridBagLayoutItemDimensionsCollection Place(UltraGridBand band, bool headers, Rectangle rect)
        {
            var info = (IGridDesignInfo)band.Layout.Grid;
            var manager = headers ? info.GetHeaderAreaGridBagLayoutManager(band) : info.GetCellAreaGridBagLayoutManager(band);
            return manager.GetLayoutItemDimensions(new ElementLayoutContainer(rect), null);
        }
    }

    /// <summary>A row: a cell element per visible column.</summary>
    public class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent) : base(parent) { }

        public UltraGridRow Row { get; private set; }

        protected void InitializeRow(UltraGridRow row)
        {
            Row = row;
            PrimaryContext = row;
        }

        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            if (Row == null || Row.Band == null) return;
            var band = Row.Band;
            var r = RectInsideBorders;
            if (band.Layout != null && band.Layout.Grid != null)
            {
                var dims = ElementLayoutContainer.Place(band, false, new Rectangle(r.X + band.RowSelectorWidthResolved, r.Y, r.Width, r.Height));
                foreach (UltraGridColumn c in band.Columns)
                    if (dims.Exists(c)) ChildElements.Add(new CellUIElement(this, Row, c) { Rect = dims[c].Bounds });
            }
        }
    }

    /// <summary>A card: the row's cells shown as a card.</summary>
    public class CardAreaUIElement : UIElement
    {
        public CardAreaUIElement(UIElement parent, UltraGridRow row) : base(parent) { InitializeRow(row); }

        public UltraGridRow Row { get; private set; }

        protected void InitializeRow(UltraGridRow row)
        {
            Row = row;
            PrimaryContext = row;
        }

        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            if (Row == null) return;
            var rowElement = new CardRowUIElement(this, Row) { Rect = RectInsideBorders };
            ChildElements.Add(rowElement);
        }

        private class CardRowUIElement : RowUIElement
        {
            internal CardRowUIElement(UIElement parent, UltraGridRow row) : base(parent) { InitializeRow(row); }
        }
    }

    /// <summary>The labels of a card.</summary>
    public class CardLabelAreaUIElement : UIElement
    {
        public CardLabelAreaUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>The cells of a row (within the row element).</summary>
    public class RowCellAreaUIElement : UIElement
    {
        public RowCellAreaUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>A cell: the row's value of the column.</summary>
    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, UltraGridRow row, UltraGridColumn column) : base(parent)
        {
            Row = row;
            Column = column;
            PrimaryContext = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public override UIElementBorderStyle BorderStyle { get { return UIElementBorderStyle.Solid; } }

        protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
        {
            appearance.BackColor = SystemColors.Window;
            appearance.ForeColor = SystemColors.WindowText;
        }

        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            object value = Row == null || Column == null || Row.Band == null || Row.Band.Layout == null ? null : Row.Cells[Column.Key].Value;
            ChildElements.Add(new TextUIElement(this, value == null ? "" : Convert.ToString(value)) { Rect = RectInsideBorders, TextVAlign = VAlign.Middle });
        }
    }

    /// <summary>A column, group or band header.</summary>
    public class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, HeaderBase header) : base(parent)
        {
            Header = header;
            PrimaryContext = header;
        }

        public HeaderBase Header { get; private set; }

        public override UIElementBorderStyle BorderStyle { get { return UIElementBorderStyle.Raised; } }

        protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
        {
            appearance.BackColor = SystemColors.Control;
            appearance.ForeColor = SystemColors.ControlText;
        }

        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            ChildElements.Add(new TextUIElement(this, Header == null ? "" : Header.Caption) { Rect = RectInsideBorders, TextVAlign = VAlign.Middle });
        }
    }
}
