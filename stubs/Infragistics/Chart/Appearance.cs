// Stands in for the chart's settings objects (Infragistics.UltraChart.Resources.Appearance): paint
// elements, axes with labels, grid lines and margins, the per-chart-type settings with their chart
// texts, legend, colour model, data and tooltip settings, and the collection base they share.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>How an element is filled and outlined.</summary>
	public class PaintElement : ChartAppearance
	{
		public PaintElement() { ElementType = PaintElementType.SolidFill; Fill = Color.SteelBlue; FillOpacity = 255; FillStopOpacity = 255; Stroke = Color.Black; StrokeWidth = 1; }
		public PaintElement(Color fill) : this() { Fill = fill; }
		public PaintElement(Image image) : this() { FillImage = image; ElementType = PaintElementType.Image; }

		public PaintElementType ElementType { get; set; }
		public Color Fill { get; set; }
		public Color FillStopColor { get; set; }
		[Editor("Infragistics.UltraChart.Resources.Editor.OpacityEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
		public byte FillOpacity { get; set; }
		public byte FillStopOpacity { get; set; }
		public GradientStyle FillGradientStyle { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Image FillImage { get; set; }
		public ImageFitStyle ImageFitStyle { get; set; }
		public Color Stroke { get; set; }
		public int StrokeWidth { get; set; }

		/// <summary>A brush that fills the rectangle as the element says: solid, gradient or image (tiled, or stretched over the rectangle).</summary>
		public static Brush GetBrush(PaintElement pe, Rectangle rect)
		{
			Color fill = Color.FromArgb(pe.FillOpacity, pe.Fill);
			if (pe.ElementType == PaintElementType.Image && pe.FillImage != null)
			{
				TextureBrush texture = new TextureBrush(pe.FillImage);
				if (pe.ImageFitStyle == ImageFitStyle.StretchFit && rect.Width > 0 && rect.Height > 0)
				{
					texture.TranslateTransform(rect.X, rect.Y);
					texture.ScaleTransform(rect.Width / (float)pe.FillImage.Width, rect.Height / (float)pe.FillImage.Height);
				}
				return texture;
			}
			if (pe.ElementType == PaintElementType.Gradient && rect.Width > 0 && rect.Height > 0)
				return new LinearGradientBrush(rect, fill, Color.FromArgb(pe.FillStopOpacity, pe.FillStopColor),
					pe.FillGradientStyle == GradientStyle.Horizontal ? 0f : 90f);
			return new SolidBrush(fill);
		}
	}

	public class GridlinesAppearance : ChartAppearance
	{
		public bool Visible { get; set; }
	}

	public class AxisSeriesLabelAppearance : ChartAppearance
	{
		public AxisSeriesLabelAppearance() { Format = AxisSeriesLabelFormat.SeriesLabel; Visible = true; }
		public AxisSeriesLabelFormat Format { get; set; }
		public bool Visible { get; set; }
	}

	public class AxisLabelAppearance : ChartAppearance
	{
		private readonly AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
		private readonly AxisLabelLayoutBehaviorCollection behaviors = new AxisLabelLayoutBehaviorCollection();

		public AxisLabelAppearance() { ItemFormatString = "<ITEM_LABEL>"; Visible = true; }
		public string ItemFormatString { get; set; }
		public bool Visible { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisSeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AxisLabelLayoutBehaviorCollectionEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
		public AxisLabelLayoutBehaviorCollection BehaviorCollection { get { return behaviors; } }
	}

	public class AxisMargin : ChartAppearance
	{
		public LocationType MarginType { get; set; }
		public double Value { get; set; }
	}

	public class AxisMarginsAppearance : ChartAppearance
	{
		private readonly AxisMargin near = new AxisMargin(), far = new AxisMargin();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisMargin Near { get { return near; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisMargin Far { get { return far; } }
	}

	/// <summary>One axis: its labels, grid lines, margins and the room (extent) it takes.</summary>
	public class AxisAppearance : ChartAppearance
	{
		private readonly AxisLabelAppearance labels = new AxisLabelAppearance();
		private readonly GridlinesAppearance major = new GridlinesAppearance { Visible = true }, minor = new GridlinesAppearance();
		private readonly AxisMarginsAppearance margin = new AxisMarginsAppearance();

		public AxisAppearance() { Visible = true; Extent = 40; LineColor = Color.Gray; LineThickness = 1; LineEndCapStyle = LineCapStyle.Flat; }
		internal AxisAppearance(AxisNumber number) : this() { axisNumber = number; Visible = number == AxisNumber.X_Axis || number == AxisNumber.Y_Axis; }

		/// <summary>Which axis of the chart this is.</summary>
		[Browsable(false)]
		public AxisNumber axisNumber { get; set; }
		public bool Visible { get; set; }
		public int Extent { get; set; }
		public Color LineColor { get; set; }
		[Editor("Infragistics.UltraChart.Resources.Editor.LineThicknessEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
		public int LineThickness { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisLabelAppearance Labels { get { return labels; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridlinesAppearance MajorGridLines { get { return major; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridlinesAppearance MinorGridLines { get { return minor; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisMarginsAppearance Margin { get { return margin; } }
		/// <summary>The dashes of the axis line.</summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.LineStyleEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
		public LineDrawStyle LineDrawStyle { get; set; }
		/// <summary>The end of the axis line.</summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.LineCapStyleEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
		public LineCapStyle LineEndCapStyle { get; set; }
	}

	/// <summary>The chart's six axes.</summary>
	[Editor("Infragistics.UltraChart.Resources.Editor.GridEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
	public class ChartGridAppearance : ChartAppearance
	{
		private readonly AxisAppearance x = new AxisAppearance(AxisNumber.X_Axis), y = new AxisAppearance(AxisNumber.Y_Axis),
			z = new AxisAppearance(AxisNumber.Z_Axis), x2 = new AxisAppearance(AxisNumber.X2_Axis),
			y2 = new AxisAppearance(AxisNumber.Y2_Axis), z2 = new AxisAppearance(AxisNumber.Z2_Axis);

		public ChartGridAppearance() { }
		public ChartGridAppearance(IChartComponent chart) : base(chart) { }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance X { get { return x; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance Y { get { return y; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance Z { get { return z; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance X2 { get { return x2; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance Y2 { get { return y2; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AxisAppearance Z2 { get { return z2; } }
	}

	public class PieLabelAppearance : ChartAppearance
	{
		public PieLabelAppearance() { FormatString = "<ITEM_LABEL>"; Visible = true; }
		public string FormatString { get; set; }
		public bool Visible { get; set; }
	}

	/// <summary>A text shown at a data cell (Row, Column; -2 matches every row or column).</summary>
	public class ChartTextAppearance : ChartAppearance
	{
		public ChartTextAppearance() { Row = -2; Column = -2; ItemFormatString = "<DATA_VALUE>"; Visible = true; }
		public int Row { get; set; }
		public int Column { get; set; }
		public string ItemFormatString { get; set; }
		public bool Visible { get; set; }

		/// <summary>Whether this text applies to the cell at the row and column.</summary>
		public bool Match(int row, int column)
		{
			return (Row == -2 || Row == row) && (Column == -2 || Column == column);
		}

		public void SetComponent(Infragistics.Win.UltraWinChart.UltraChart chart) { ChartComponent = chart; }
	}

	/// <summary>The base of the chart's collections: a list that knows its chart and redraws it on change.</summary>
	public abstract class ChartCollectionBase : CollectionBase, IChartCollection, IProvideChartComponent
	{
		[Browsable(false)]
		public IChartComponent ChartComponent { get; set; }

		// These implement IList for the collection, so they work on the inner list and raise the hooks themselves.
		public int Add(object item) { int index = InnerList.Add(item); OnInsertComplete(index, item); return index; }
		public void Remove(object item) { int index = InnerList.IndexOf(item); if (index < 0) return; InnerList.RemoveAt(index); OnRemoveComplete(index, item); }
		public bool Contains(object item) { return InnerList.Contains(item); }
		public object[] ToArray() { return InnerList.ToArray(); }

		protected override void OnInsertComplete(int index, object value)
		{
			IProvideChartComponent item = value as IProvideChartComponent;
			if (item != null && item.ChartComponent == null) item.ChartComponent = ChartComponent;
			if (ChartComponent != null) ChartComponent.OnUpdated();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (ChartComponent != null) ChartComponent.OnUpdated();
		}
	}

	[Editor("Infragistics.UltraChart.Resources.Editor.ChartTextCollectionEditor, DesignTime", typeof(System.Drawing.Design.UITypeEditor))]
	public class ChartTextCollection : ChartCollectionBase
	{
		public ChartTextAppearance this[int index] { get { return (ChartTextAppearance)List[index]; } }
	}

	/// <summary>The settings of one chart type: its data-cell texts and, for round charts, its labels.</summary>
	public class ChartTypeAppearance : ChartAppearance
	{
		private readonly ChartTextCollection chartText = new ChartTextCollection();
		private readonly PieLabelAppearance labels = new PieLabelAppearance();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartTextCollection ChartText { get { return chartText; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PieLabelAppearance Labels { get { return labels; } }
	}

	public class LegendAppearance : ChartAppearance
	{
		public LegendAppearance() { Location = LegendLocation.Right; }
		public bool Visible { get; set; }
		public LegendLocation Location { get; set; }
	}

	public class ColorAppearance : ChartAppearance
	{
		public ColorAppearance() { ModelStyle = ColorModels.RandomColorSet; ColorBegin = Color.DarkGoldenrod; ColorEnd = Color.Navy; }
		public ColorModels ModelStyle { get; set; }
		public ColorScaling Scaling { get; set; }
		public Color ColorBegin { get; set; }
		public Color ColorEnd { get; set; }
	}

	public class BorderAppearance : ChartAppearance
	{
		public int CornerRadius { get; set; }
	}

	public class WinTooltipAppearance : ChartAppearance
	{
		public WinTooltipAppearance() { Display = TooltipDisplay.MouseMove; }
		public TooltipDisplay Display { get; set; }
	}
}
