// Stands in for Infragistics.Win.Layout's grid-bag layout: items placed on a grid of logical cells by
// origin and span, each logical column/row as wide/tall as the items in it prefer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.Layout
{
    /// <summary>Something the layout places.</summary>
    public interface ILayoutItem
    {
        bool IsVisible { get; }
        Size PreferredSize { get; }
        Size MinimumSize { get; }
    }

    /// <summary>Gives the layout its area and takes the positions of the items.</summary>
    public interface ILayoutContainer
    {
        Rectangle GetBounds(object containerContext);
        void PositionItem(ILayoutItem item, Rectangle itemBounds, object containerContext);
    }

    /// <summary>Where an item stands in the logical grid.</summary>
    public interface IGridBagConstraint
    {
        int OriginX { get; }
        int OriginY { get; }
        int SpanX { get; }
        int SpanY { get; }
    }

    public class GridBagConstraint : IGridBagConstraint
    {
        public GridBagConstraint() : this(0, 0, 1, 1) { }
        public GridBagConstraint(int originX, int originY, int spanX, int spanY)
        {
            OriginX = originX;
            OriginY = originY;
            SpanX = spanX;
            SpanY = spanY;
        }

        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        /// <summary>
        /// Fill, WeightX, WeightY and Insets are stored but never read by GetLayoutItemDimensions,
        /// unlike the library, where the weights share out extra space and the insets pad an item
        /// inside its cell.
        /// </summary>
        public FillType Fill { get; set; }
        public float WeightX { get; set; }
        public float WeightY { get; set; }
        public Insets Insets { get { return insets; } }
        private readonly Insets insets = new Insets();
    }

    /// <summary>An item's logical cell block and its bounds.</summary>
    public class GridBagLayoutItemDimensions
    {
        internal GridBagLayoutItemDimensions(int originX, int originY, int spanX, int spanY, Rectangle bounds)
        {
            OriginX = originX;
            OriginY = originY;
            SpanX = spanX;
            SpanY = spanY;
            Bounds = bounds;
        }

        public int OriginX { get; private set; }
        public int OriginY { get; private set; }
        public int SpanX { get; private set; }
        public int SpanY { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    /// <summary>The dimensions of each item, and the edges of the logical columns and rows.</summary>
    public class GridBagLayoutItemDimensionsCollection : IEnumerable
    {
        private readonly Dictionary<ILayoutItem, GridBagLayoutItemDimensions> dims = new Dictionary<ILayoutItem, GridBagLayoutItemDimensions>();
        private readonly List<ILayoutItem> order = new List<ILayoutItem>();

        internal GridBagLayoutItemDimensionsCollection(int[] columnDims, int[] rowDims)
        {
            ColumnDims = columnDims;
            RowDims = rowDims;
        }

        /// <summary>The x of each logical column edge (Length = columns + 1).</summary>
        public int[] ColumnDims { get; private set; }
        /// <summary>The y of each logical row edge (Length = rows + 1).</summary>
        public int[] RowDims { get; private set; }

        public GridBagLayoutItemDimensions this[ILayoutItem item] { get { return dims[item]; } }
        public int Count { get { return order.Count; } }
        public bool Exists(ILayoutItem item) { return item != null && dims.ContainsKey(item); }

        internal void Add(ILayoutItem item, GridBagLayoutItemDimensions d)
        {
            if (!dims.ContainsKey(item)) order.Add(item);
            dims[item] = d;
        }

        public IEnumerator GetEnumerator() { return order.GetEnumerator(); }
    }

    /// <summary>Lays out items by their grid-bag constraints.</summary>
    public class GridBagLayoutManager
    {
        private readonly List<ILayoutItem> items = new List<ILayoutItem>();
        private readonly Dictionary<ILayoutItem, IGridBagConstraint> constraints = new Dictionary<ILayoutItem, IGridBagConstraint>();

        public IList<ILayoutItem> LayoutItems { get { return items; } }

        public void Add(ILayoutItem item, IGridBagConstraint constraint)
        {
            if (!items.Contains(item)) items.Add(item);
            constraints[item] = constraint;
        }

        public void Clear()
        {
            items.Clear();
            constraints.Clear();
        }

        /// <summary>The logical column and row edges within the container's bounds and each visible item's place.</summary>
        public GridBagLayoutItemDimensionsCollection GetLayoutItemDimensions(ILayoutContainer container, object containerContext)
        {
            var bounds = container == null ? Rectangle.Empty : container.GetBounds(containerContext);
            var visible = items.FindAll(i => i.IsVisible && constraints.ContainsKey(i));
            int cols = 0, rows = 0;
            foreach (var i in visible)
            {
                var c = constraints[i];
                cols = Math.Max(cols, c.OriginX + Math.Max(1, c.SpanX));
                rows = Math.Max(rows, c.OriginY + Math.Max(1, c.SpanY));
            }
            var widths = new int[cols];
            var heights = new int[rows];
            foreach (var i in visible)
            {
                var c = constraints[i];
                int sx = Math.Max(1, c.SpanX), sy = Math.Max(1, c.SpanY);
                // Widths and heights come only from preferred sizes, split evenly over the span
                // and rounded up (an item 101 wide over two columns asks (101 + 1) / 2 = 51 of
                // each); MinimumSize is never read.
                for (int x = c.OriginX; x < c.OriginX + sx; x++) widths[x] = Math.Max(widths[x], (i.PreferredSize.Width + sx - 1) / sx);
                for (int y = c.OriginY; y < c.OriginY + sy; y++) heights[y] = Math.Max(heights[y], (i.PreferredSize.Height + sy - 1) / sy);
            }
            var colDims = new int[cols + 1];
            var rowDims = new int[rows + 1];
            colDims[0] = bounds.X;
            rowDims[0] = bounds.Y;
            // Only the container's X and Y are used, so the columns and rows keep their preferred
            // total however wide or narrow the container is, whereas the library fits them to the
            // container's bounds.
            for (int x = 0; x < cols; x++) colDims[x + 1] = colDims[x] + widths[x];
            for (int y = 0; y < rows; y++) rowDims[y + 1] = rowDims[y] + heights[y];
            var result = new GridBagLayoutItemDimensionsCollection(colDims, rowDims);
            foreach (var i in visible)
            {
                var c = constraints[i];
                int sx = Math.Max(1, c.SpanX), sy = Math.Max(1, c.SpanY);
                var r = Rectangle.FromLTRB(colDims[c.OriginX], rowDims[c.OriginY], colDims[c.OriginX + sx], rowDims[c.OriginY + sy]);
                result.Add(i, new GridBagLayoutItemDimensions(c.OriginX, c.OriginY, sx, sy, r));
                if (container != null) container.PositionItem(i, r, containerContext);
            }
            return result;
        }
    }
}
