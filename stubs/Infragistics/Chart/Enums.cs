// Stands in for the chart's style enums (Infragistics.UltraChart.Shared.Styles): chart types, colour
// models, line styles, measure and cache levels the chart designers set and compare.
using System;
using Infragistics.UltraChart.Resources.Editor;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>The kinds of chart; the first 51 values are the wizard's list order of axis sets.</summary>
	public enum ChartType
	{
		ColumnChart = 0, BarChart = 1, AreaChart = 2, LineChart = 3, PieChart = 4,
		BubbleChart = 5, ScatterChart = 6, HeatMapChart = 7,
		[CompositeChartBrowsable(false)] ColumnChart3D = 8,
		[CompositeChartBrowsable(false)] BarChart3D = 9,
		[CompositeChartBrowsable(false)] AreaChart3D = 10,
		[CompositeChartBrowsable(false)] LineChart3D = 11,
		[CompositeChartBrowsable(false)] HeatMapChart3D = 12,
		[CompositeChartBrowsable(false)] PieChart3D = 13,
		StackBarChart = 14, StackColumnChart = 15, CandleChart = 16,
		[CompositeChartBrowsable(false)] Stack3DBarChart = 17,
		[CompositeChartBrowsable(false)] Stack3DColumnChart = 18,
		ProbabilityChart = 19, DoughnutChart = 20, SplineChart = 21, ScatterLineChart = 22,
		ColumnLineChart = 23, ParetoChart = 24, SplineAreaChart = 25, StepLineChart = 26, StepAreaChart = 27,
		PolarChart = 28, StackAreaChart = 29, StackLineChart = 30, StackSplineChart = 31, StackSplineAreaChart = 32,
		HistogramChart = 33, GanttChart = 34,
		[CompositeChartBrowsable(false)] DoughnutChart3D = 35,
		[CompositeChartBrowsable(false)] CylinderStackBarChart3D = 36,
		[CompositeChartBrowsable(false)] CylinderStackColumnChart3D = 37,
		[CompositeChartBrowsable(false)] CylinderBarChart3D = 38,
		[CompositeChartBrowsable(false)] CylinderColumnChart3D = 39,
		RadarChart = 40, BoxChart = 41,
		[CompositeChartBrowsable(false)] BubbleChart3D = 42,
		[CompositeChartBrowsable(false)] PointChart3D = 43,
		FunnelChart = 44,
		[CompositeChartBrowsable(false)] FunnelChart3D = 45,
		PyramidChart = 46,
		[CompositeChartBrowsable(false)] PyramidChart3D = 47,
		[CompositeChartBrowsable(false)] Composite = 48,
		[CompositeChartBrowsable(false)] SplineChart3D = 49,
		[CompositeChartBrowsable(false)] SplineAreaChart3D = 50,
		[CompositeChartBrowsable(false)] CompositeChart = 51,
		[CompositeChartBrowsable(false)] ComboBarLine = 52,
		[CompositeChartBrowsable(false)] BarParetoLineChart = 53,
		[CompositeChartBrowsable(false)] ParetoLineChart = 54,
		[CompositeChartBrowsable(false)] ParetoLine3DChart = 55,
		[CompositeChartBrowsable(false)] VerticalColumnChart = 56,
		[CompositeChartBrowsable(false)] HorizontalBarChart = 57,
		[CompositeChartBrowsable(false)] Scatter3D = 58,
		[CompositeChartBrowsable(false)] Surface3D = 59,
		[CompositeChartBrowsable(false)] StockChart = 60,
		[CompositeChartBrowsable(false)] PolarColumnChart = 61,
		[CompositeChartBrowsable(false)] PolarLine = 62,
		[CompositeChartBrowsable(false)] RadarColumnChart = 63
	}

	public enum ColorModels { AlphaLinearRange, Custom, CustomLinear, LinearRange, LogarithmicRange, PieLinearRange, RandomColorSet }
	public enum ColorScaling { Decreasing, Increasing, None, Oscillating, Random }
	public enum LineDrawStyle { Solid, Dash, DashDot, DashDotDot, Dot }
	public enum LineCapStyle { NoAnchor, ArrowAnchor, DiamondAnchor, Flat, Round, RoundAnchor, Square, SquareAnchor, Triangle }
	public enum LegendLocation { Bottom, Left, Right, Top }
	public enum TooltipDisplay { MouseClick, MouseMove, Never }
	public enum LocationType { AutoEntire, AutoOuter, Percentage, Pixels, Proportional }
	public enum MeasureType { Percentage, Pixels }
	public enum GradientStyle { None, Horizontal, Vertical, VerticalCenter, DarkenDownRight, DarkenUpperLeft }
	public enum PaintElementType { None, Solid, SolidFill, Gradient, Image, Hatch }
	public enum ImageFitStyle { None, Centered, StretchFit, Tiled }
	/// <summary>What a series label shows: nothing, or the series label.</summary>
	public enum AxisSeriesLabelFormat { None, SeriesLabel }
	public enum AxisDataType { Numeric, String, Time }
	public enum AxisNumber { X_Axis, Y_Axis, Z_Axis, X2_Axis, Y2_Axis, Z2_Axis }
	public enum AxisTickStyle { DataInterval, Percentage, Smart }
	/// <summary>How much of the chart's cached drawing a change throws away.</summary>
	public enum CacheLevel { AxisCache, ChangeShape, ChartItems, Preparation, PrimaryCache, RenderCache }
}

namespace Infragistics.UltraChart.Core.Layers
{
	public enum SetLabelAxisType { ContinuousData, GroupBySeries }
}

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>Marks a chart type field: shown for composite chart layers only when Browsable.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class CompositeChartBrowsableAttribute : Attribute
	{
		private readonly bool browsable;
		public CompositeChartBrowsableAttribute(bool browsable) { this.browsable = browsable; }
		public bool Browsable { get { return browsable; } }
	}
}
