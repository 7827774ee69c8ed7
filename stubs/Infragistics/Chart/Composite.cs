// Stands in for the composite chart's objects (Infragistics.UltraChart.Resources.Appearance and
// Core.Layers): chart areas with their axes, layers that draw series on an area's axes, legends
// over layers, and the collections of each; annotations and axis label layout behaviours.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>The composite chart: its areas, layers, series and legends.</summary>
	public class CompositeChartAppearance : ChartAppearance
	{
		private readonly ChartAreaCollection chartAreas = new ChartAreaCollection();
		private readonly ChartLayerCollection chartLayers = new ChartLayerCollection();
		private readonly SeriesCollection series = new SeriesCollection();
		private readonly CompositeLegendCollection legends = new CompositeLegendCollection();

		public CompositeChartAppearance(IChartComponent chart) : base(chart)
		{
			chartAreas.ChartComponent = chartLayers.ChartComponent = series.ChartComponent = legends.ChartComponent = chart;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.ChartAreaCollectionEditor, DesignTime", typeof(UITypeEditor))]
		public ChartAreaCollection ChartAreas { get { return chartAreas; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.ChartLayerCollectionEditor, DesignTime", typeof(UITypeEditor))]
		public ChartLayerCollection ChartLayers { get { return chartLayers; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesCollection Series { get { return series; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CompositeLegendCollection Legends { get { return legends; } }
	}

	/// <summary>An object of the composite chart other objects refer to by its key.</summary>
	public abstract class KeyedChartAppearance : ChartAppearance
	{
		private static int count;
		protected KeyedChartAppearance() { }
		protected KeyedChartAppearance(IChartComponent chart) : base(chart) { }
		/// <summary>Unique per object made; a loaded preset sets the saved one.</summary>
		public string Key { get; set; }
		protected void NewKey(string prefix) { Key = prefix + (++count); }
		public override string ToString() { return Key; }
	}

	/// <summary>A rectangle of the chart with its own axes.</summary>
	public class ChartArea : KeyedChartAppearance
	{
		private readonly AxisCollection axes = new AxisCollection();
		private readonly PaintElement pe = new PaintElement(Color.White);

		public ChartArea() : this(null) { }
		public ChartArea(IChartComponent chart) : base(chart) { NewKey("area"); axes.ChartComponent = chart; Bounds = new Rectangle(0, 0, 100, 100); BoundsMeasureType = MeasureType.Percentage; }

		public Rectangle Bounds { get; set; }
		public MeasureType BoundsMeasureType { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintElement PE { get { return pe; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AxisCollectionEditor, DesignTime", typeof(UITypeEditor))]
		public AxisCollection Axes { get { return axes; } }
	}

	/// <summary>An axis of a chart area.</summary>
	public class AxisItem : AxisAppearance
	{
		private static int count;
		public AxisItem() : this(null, AxisNumber.X_Axis) { }
		public AxisItem(IChartComponent chart, AxisNumber orientation) : base(orientation)
		{
			ChartComponent = chart;
			OrientationType = orientation;
			Visible = true;
			Key = "axis" + (++count);
			TickmarkStyle = AxisTickStyle.Smart;
		}

		public string Key { get; set; }
		public AxisNumber OrientationType { get; set; }
		public AxisDataType DataType { get; set; }
		public SetLabelAxisType SetLabelAxisType { get; set; }
		public AxisTickStyle TickmarkStyle { get; set; }
		public override string ToString() { return Key; }
	}

	public class ChartAreaCollection : ChartCollectionBase
	{
		public ChartArea this[int index] { get { return (ChartArea)List[index]; } }
		public ChartArea FromKey(string key) { foreach (ChartArea a in List) if (a.Key == key) return a; return null; }
	}

	public class AxisCollection : ChartCollectionBase
	{
		public AxisItem this[int index] { get { return (AxisItem)List[index]; } }
		public AxisItem FromKey(string key) { foreach (AxisItem a in List) if (a.Key == key) return a; return null; }
	}

	/// <summary>A layer: draws its series as one chart type on an area's axes.</summary>
	public class ChartLayerAppearance : KeyedChartAppearance
	{
		private readonly SeriesCollection series = new SeriesCollection();
		private readonly ChartTypeAppearance chartTypeAppearance = new ChartTypeAppearance();

		public ChartLayerAppearance() : this(null) { }
		public ChartLayerAppearance(IChartComponent chart) : base(chart) { NewKey("layer"); series.ChartComponent = chart; ChartType = ChartType.ColumnChart; }

		public ChartType ChartType { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartTypeAppearance ChartTypeAppearance { get { return chartTypeAppearance; } }

		/// <summary>The area the layer draws on (kept by key).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.UltraChart.Resources.Editor.ChartAreaPickerEditor, DesignTime", typeof(UITypeEditor))]
		public ChartArea ChartArea
		{
			get { CompositeChartAppearance c = Composite; return c == null ? null : c.ChartAreas.FromKey(ChartAreaKey); }
			set { ChartAreaKey = value == null ? null : value.Key; }
		}
		public string ChartAreaKey { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AxisPickerEditor, DesignTime", typeof(UITypeEditor))]
		public AxisItem AxisX { get { return AxisOfArea(AxisXKey); } set { AxisXKey = value == null ? "" : value.Key; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AxisPickerEditor, DesignTime", typeof(UITypeEditor))]
		public AxisItem AxisY { get { return AxisOfArea(AxisYKey); } set { AxisYKey = value == null ? "" : value.Key; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AxisPickerEditor, DesignTime", typeof(UITypeEditor))]
		public AxisItem AxisY2 { get { return AxisOfArea(AxisY2Key); } set { AxisY2Key = value == null ? "" : value.Key; } }
		public string AxisXKey { get; set; }
		public string AxisYKey { get; set; }
		public string AxisY2Key { get; set; }

		/// <summary>The series the layer draws (references into the chart's series).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesCollection Series { get { return series; } }

		/// <summary>Whether the layer has an area and an X and Y axis of that area; the message says what is missing.</summary>
		public bool AxesValidForLayer(out string message)
		{
			if (ChartArea == null) { message = "The layer has no chart area."; return false; }
			if (AxisX == null || AxisY == null) { message = "The layer needs an X and a Y axis of its chart area."; return false; }
			message = "The layer's axes are valid.";
			return true;
		}

		private CompositeChartAppearance Composite
		{
			get { return ChartComponent == null ? null : ChartComponent.GetChartAppearance(ChartAppearanceTypes.Composite) as CompositeChartAppearance; }
		}

		private AxisItem AxisOfArea(string key)
		{
			ChartArea area = ChartArea;
			return area == null || string.IsNullOrEmpty(key) ? null : area.Axes.FromKey(key);
		}
	}

	/// <summary>A legend over some layers.</summary>
	public class CompositeLegend : KeyedChartAppearance
	{
		private readonly ChartLayerCollection chartLayers = new ChartLayerCollection();
		private readonly PaintElement pe = new PaintElement(Color.White);

		public CompositeLegend() : this(null) { }
		public CompositeLegend(IChartComponent chart) : base(chart) { NewKey("legend"); chartLayers.ChartComponent = chart; Bounds = new Rectangle(80, 0, 20, 50); BoundsMeasureType = MeasureType.Percentage; }

		public Rectangle Bounds { get; set; }
		public MeasureType BoundsMeasureType { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintElement PE { get { return pe; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.ChartLayerPickerEditor, DesignTime", typeof(UITypeEditor))]
		public ChartLayerCollection ChartLayers { get { return chartLayers; } }
	}

	public class CompositeLegendCollection : ChartCollectionBase
	{
		public CompositeLegend this[int index] { get { return (CompositeLegend)List[index]; } }
	}

	public class SeriesCollection : ChartCollectionBase
	{
		public ISeries this[int index] { get { return (ISeries)List[index]; } }
	}

	public class PaintElementCollection : ChartCollectionBase
	{
		public PaintElement this[int index] { get { return (PaintElement)List[index]; } }
	}

	/// <summary>The base of the notes drawn over the chart.</summary>
	public abstract class Annotation : ChartAppearance
	{
		private readonly PaintElement pe = new PaintElement();
		public Point Location { get; set; }
		public string Text { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintElement PE { get { return pe; } }
	}
	public class LineAnnotation : Annotation { }
	public class EllipseAnnotation : Annotation { public Size Size { get; set; } }
	public class CalloutAnnotation : Annotation { }
	public class BoxAnnotation : Annotation { public Size Size { get; set; } }
	public class LineImageAnnotation : Annotation { }

	public class AnnotationsCollection : ChartCollectionBase
	{
		public Annotation this[int index] { get { return (Annotation)List[index]; } }
	}

	/// <summary>A rule the axis follows when its labels do not fit.</summary>
	public abstract class AxisLabelLayoutBehavior : ChartAppearance
	{
		public bool Enabled { get; set; }
		public override string ToString() { return GetType().Name; }
	}
	public class FontScalingAxisLabelLayoutBehavior : AxisLabelLayoutBehavior { public float MinimumSize { get; set; } }
	public class WrapTextAxisLabelLayoutBehavior : AxisLabelLayoutBehavior { }
	public class StaggerAxisLabelLayoutBehavior : AxisLabelLayoutBehavior { }
	public class RotateAxisLabelLayoutBehavior : AxisLabelLayoutBehavior { public int RotationAngle { get; set; } }
	public class ClipTextAxisLabelLayoutBehavior : AxisLabelLayoutBehavior { }

	public class AxisLabelLayoutBehaviorCollection : ChartCollectionBase
	{
		/// <summary>The behaviours an axis starts with: wrap, then stagger, then rotate, then clip.</summary>
		public static AxisLabelLayoutBehaviorCollection GetDefaultCollection()
		{
			AxisLabelLayoutBehaviorCollection defaults = new AxisLabelLayoutBehaviorCollection();
			defaults.Add(new WrapTextAxisLabelLayoutBehavior { Enabled = true });
			defaults.Add(new StaggerAxisLabelLayoutBehavior { Enabled = true });
			defaults.Add(new RotateAxisLabelLayoutBehavior { Enabled = true, RotationAngle = 45 });
			defaults.Add(new ClipTextAxisLabelLayoutBehavior { Enabled = true });
			return defaults;
		}
	}

	/// <summary>Settings that replace the look of the data cells it matches.</summary>
	public class Override : ChartAppearance
	{
		private readonly PaintElement pe = new PaintElement();
		public Override() { Row = -2; Column = -2; }
		public int Row { get; set; }
		public int Column { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintElement PE { get { return pe; } }
	}

	public class OverrideCollection : ChartCollectionBase
	{
		public Override this[int index] { get { return (Override)List[index]; } }
	}
}

namespace Infragistics.UltraChart.Core.Layers
{
	using Infragistics.UltraChart.Resources.Appearance;

	public class ChartLayerCollection : ChartCollectionBase
	{
		public ChartLayerAppearance this[int index] { get { return (ChartLayerAppearance)List[index]; } }
		public ChartLayerAppearance FromKey(string key) { foreach (ChartLayerAppearance l in List) if (l.Key == key) return l; return null; }
	}
}
