// Stands in for the chart's data series (Infragistics.UltraChart.Data.Series, Resources.Appearance,
// Data): series of numeric, XY, XYZ, time, candle, box-set and Gantt points the composite layers
// draw, and DemoTable, the sample data the chart shows before it is bound.
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>A named list of data points.</summary>
	public interface ISeries
	{
		string Key { get; set; }
		string Label { get; set; }
		PaintElementCollection PEs { get; }
		/// <summary>The points, as a list a grid edits.</summary>
		System.Collections.IList GetPoints();
	}

	/// <summary>A series whose points are of type T.</summary>
	public abstract class SeriesBase : ChartAppearance, ISeries
	{
		private static int count;
		private readonly PaintElementCollection pes = new PaintElementCollection();

		protected SeriesBase(IChartComponent chart) : base(chart) { Key = "series" + (++count); Label = Key; pes.ChartComponent = chart; }

		public string Key { get; set; }
		public string Label { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintElementCollection PEs { get { return pes; } }
		public abstract System.Collections.IList GetPoints();
		public override string ToString() { return Label; }
	}

	/// <summary>The base of the points: a label, an empty flag and the look.</summary>
	public abstract class DataPoint
	{
		private PaintElement pe;
		public string Label { get; set; }
		public bool Empty { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PaintElement PE { get { return pe ?? (pe = new PaintElement()); } set { pe = value; } }
	}
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Data.Series;

	public class NumericDataPoint : DataPoint { public double Value { get; set; } }
	public class XYDataPoint : DataPoint { public double ValueX { get; set; } public double ValueY { get; set; } }
	public class XYZDataPoint : XYDataPoint { public double ValueZ { get; set; } }
	public class NumericTimeDataPoint : DataPoint { public double NumericValue { get; set; } public DateTime TimeValue { get; set; } }
	public class CandleDataPoint : DataPoint
	{
		public DateTime Date { get; set; }
		public double Open { get; set; } public double High { get; set; } public double Low { get; set; } public double Close { get; set; }
		public double Volume { get; set; }
	}
	public class BoxSetDataPoint : DataPoint
	{
		public double Min { get; set; } public double Q1 { get; set; } public double Q2 { get; set; } public double Q3 { get; set; } public double Max { get; set; }
	}

	/// <summary>A series of points of one type, kept in a list the grid binds to.</summary>
	public abstract class PointSeries<T> : SeriesBase where T : DataPoint, new()
	{
		private readonly BindingList<T> points = new BindingList<T>();
		protected PointSeries(IChartComponent chart) : base(chart) { }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BindingList<T> Points { get { return points; } }
		public override System.Collections.IList GetPoints() { return points; }
	}

	public class NumericSeries : PointSeries<NumericDataPoint> { public NumericSeries() : this(null) { } public NumericSeries(IChartComponent chart) : base(chart) { } }
	public class XYSeries : PointSeries<XYDataPoint> { public XYSeries() : this(null) { } public XYSeries(IChartComponent chart) : base(chart) { } }
	public class XYZSeries : PointSeries<XYZDataPoint> { public XYZSeries() : this(null) { } public XYZSeries(IChartComponent chart) : base(chart) { } }
	public class NumericTimeSeries : PointSeries<NumericTimeDataPoint> { public NumericTimeSeries() : this(null) { } public NumericTimeSeries(IChartComponent chart) : base(chart) { } }
	public class CandleSeries : PointSeries<CandleDataPoint> { public CandleSeries() : this(null) { } public CandleSeries(IChartComponent chart) : base(chart) { } }
	public class BoxSetSeries : PointSeries<BoxSetDataPoint> { public BoxSetSeries() : this(null) { } public BoxSetSeries(IChartComponent chart) : base(chart) { } }
}

namespace Infragistics.UltraChart.Data
{
	using Infragistics.UltraChart.Data.Series;

	public class GanttTimeEntry
	{
		public int ID { get; set; }
		public int LinkToID { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string Owner { get; set; }
		public double PercentComplete { get; set; }
		public TimeSpan Length { get { return End - Start; } }
	}

	public class GanttItem : DataPoint
	{
		private readonly BindingList<GanttTimeEntry> times = new BindingList<GanttTimeEntry>();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BindingList<GanttTimeEntry> Times { get { return times; } }
	}

	public class GanttSeries : PointSeries<GanttItem> { public GanttSeries() : this(null) { } public GanttSeries(IChartComponent chart) : base(chart) { } }

	/// <summary>Sample tables the chart shows before it is bound.</summary>
	public class DemoTable
	{
		/// <summary>Five rows of positive values in four series columns, with a label column first.</summary>
		public static DataTable AllPositive() { return Table(0); }

		/// <summary>A table of positive sample values; the number varies the shape (8 gives eight series).</summary>
		public static DataTable Table(int number)
		{
			int columns = number == 8 ? 8 : 4;
			DataTable table = new DataTable("Demo");
			table.Columns.Add("Label", typeof(string));
			for (int c = 0; c < columns; c++) table.Columns.Add("Series " + (char)('A' + c), typeof(double));
			for (int r = 0; r < 5; r++)
			{
				object[] row = new object[columns + 1];
				row[0] = "Item " + (r + 1);
				for (int c = 0; c < columns; c++) row[c + 1] = (double)(((r + 1) * (c + 3) * (number + 7)) % 37 + 5);
				table.Rows.Add(row);
			}
			return table;
		}

		/// <summary>Samples for a box chart: five values per row (min, quartiles, max).</summary>
		public static DataTable BoxChartData
		{
			get
			{
				DataTable table = new DataTable("Box");
				table.Columns.Add("Label", typeof(string));
				foreach (string name in new[] { "Min", "Q1", "Q2", "Q3", "Max" }) table.Columns.Add(name, typeof(double));
				for (int r = 0; r < 4; r++) table.Rows.Add("Set " + (r + 1), 5.0 + r, 10.0 + r, 15.0 + r, 20.0 + r, 30.0 + r);
				return table;
			}
		}
	}
}
