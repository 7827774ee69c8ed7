// Stands in for Infragistics.Win.UltraWinChart.UltraChart: the chart control. Its settings objects
// (axes, data, colour model, legend, per-type settings, composite chart) are drawn by a composed
// panel that paints the bound table's values as bars or lines; presets and layouts write and read
// the settings as XML.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
	[Designer("Infragistics.UltraChart.Design.UltraWinChartDesigner, DesignTime")]
	public class UltraChart : Control, IChartComponent
	{
		private readonly ChartPanel panel;
		private readonly ChartGridAppearance axis;
		private readonly DataAppearance data;
		private readonly ColorAppearance colorModel = new ColorAppearance();
		private readonly LegendAppearance legend = new LegendAppearance();
		private readonly BorderAppearance border = new BorderAppearance();
		private readonly WinTooltipAppearance tooltips = new WinTooltipAppearance();
		private readonly CompositeChartAppearance compositeChart;
		private readonly AnnotationsCollection annotations = new AnnotationsCollection();
		private readonly OverrideCollection overrides = new OverrideCollection();
		private readonly Hashtable typeAppearances = new Hashtable();
		private ChartType chartType = ChartType.ColumnChart;

		public UltraChart()
		{
			axis = new ChartGridAppearance(this);
			data = new DataAppearance(this);
			compositeChart = new CompositeChartAppearance(this);
			annotations.ChartComponent = overrides.ChartComponent = this;
			panel = new ChartPanel(this) { Dock = DockStyle.Fill };
			Controls.Add(panel);
			Size = new Size(400, 300);
		}

		#region Settings

		[Editor("Infragistics.UltraChart.Design.ChartTypeEditor, DesignTime", typeof(UITypeEditor))]
		public ChartType ChartType { get { return chartType; } set { chartType = value; Invalidate(CacheLevel.ChangeShape); } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartGridAppearance Axis { get { return axis; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataAppearance Data { get { return data; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ColorAppearance ColorModel { get { return colorModel; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LegendAppearance Legend { get { return legend; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderAppearance Border { get { return border; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WinTooltipAppearance Tooltips { get { return tooltips; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CompositeChartAppearance CompositeChart { get { return compositeChart; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.AnnotationCollectionEditor, DesignTime", typeof(UITypeEditor))]
		public AnnotationsCollection Annotations { get { return annotations; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.OverridesCollectionEditor, DesignTime", typeof(UITypeEditor))]
		public OverrideCollection Overrides { get { return overrides; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource { get { return data.DataSource; } set { data.DataSource = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DataMember { get { return data.DataMember; } set { data.DataMember = value; } }

		// The settings of each chart type, by the type's name.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance ColumnChart { get { return TypeAppearance("ColumnChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance BarChart { get { return TypeAppearance("BarChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance AreaChart { get { return TypeAppearance("AreaChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance LineChart { get { return TypeAppearance("LineChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance BubbleChart { get { return TypeAppearance("BubbleChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance ScatterChart { get { return TypeAppearance("ScatterChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance HeatMapChart { get { return TypeAppearance("HeatMapChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance StackChart { get { return TypeAppearance("StackChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance RadarChart { get { return TypeAppearance("RadarChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance PieChart { get { return TypeAppearance("PieChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance PieChart3D { get { return TypeAppearance("PieChart3D"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance DoughnutChart { get { return TypeAppearance("DoughnutChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance FunnelChart { get { return TypeAppearance("FunnelChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance FunnelChart3D { get { return TypeAppearance("FunnelChart3D"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance PyramidChart { get { return TypeAppearance("PyramidChart"); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ChartTypeAppearance PyramidChart3D { get { return TypeAppearance("PyramidChart3D"); } }

		private ChartTypeAppearance TypeAppearance(string name)
		{
			ChartTypeAppearance a = (ChartTypeAppearance)typeAppearances[name];
			if (a == null) { typeAppearances[name] = a = new ChartTypeAppearance(); a.ChartComponent = this; a.ChartText.ChartComponent = this; }
			return a;
		}

		/// <summary>The settings object of the named property (a chart type's settings), or null.</summary>
		public object GetProperty(string name)
		{
			System.Reflection.PropertyInfo property = GetType().GetProperty(name);
			return property == null ? null : property.GetValue(this, null);
		}

		#endregion

		#region IChartComponent

		/// <summary>
		/// In this stub every cache level only repaints the whole panel and the level argument is
		/// ignored, unlike UltraChart, which uses the level to decide how much of its cached
		/// drawing to rebuild.
		/// </summary>
		public void Invalidate(CacheLevel level) { panel.Invalidate(); }
		public void OnUpdated() { panel.Invalidate(); }
		public ArrayList GetComponentInfo() { return new ArrayList { "DataMember" }; }

		public object GetChartAppearance(ChartAppearanceTypes type)
		{
			switch (type)
			{
				case ChartAppearanceTypes.Axis: return axis;
				case ChartAppearanceTypes.Composite: return compositeChart;
				case ChartAppearanceTypes.Data: return data;
				default: return legend;
			}
		}

		/// <summary>Redraws the composite chart's layers.</summary>
		public void InvalidateLayers() { panel.Invalidate(); }

		#endregion

		#region Presets and layouts

		/// <summary>Writes the settings as a preset: a comment naming it, then the settings element.</summary>
		public void SavePreset(TextWriter writer, string presetName, string presetDescription, WinChartHelper.PresetType presetType)
		{
			// This stub ignores presetType and always writes the full settings, unlike UltraChart,
			// which uses the preset type to choose whether appearance settings, behaviour settings
			// or both go into the preset.
			ChartSettingsXml.Save(this, writer, presetName, presetDescription);
		}

		public void SavePreset(string fileName, string presetName, string presetDescription, WinChartHelper.PresetType presetType)
		{
			using (StreamWriter writer = new StreamWriter(fileName)) SavePreset(writer, presetName, presetDescription, presetType);
		}

		/// <summary>Applies a preset; reset puts the settings back to their defaults first.</summary>
		public void LoadPreset(TextReader reader, bool reset)
		{
			if (reset) ResetSettings();
			ChartSettingsXml.Load(this, reader);
			Invalidate(CacheLevel.ChangeShape);
		}

		public void LoadPreset(Stream stream, bool reset) { LoadPreset(new StreamReader(stream), reset); }
		public void LoadPreset(string fileName, bool reset) { using (StreamReader reader = new StreamReader(fileName)) LoadPreset(reader, reset); }

		/// <summary>Saves the chart's settings to the file (the component argument is the chart).</summary>
		public void SaveLayout(object component, string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName)) ChartSettingsXml.Save((UltraChart)component, writer, "Layout", "Look and Behavior");
		}

		public void LoadLayout(object component, string fileName)
		{
			((UltraChart)component).LoadPreset(fileName, true);
		}

		// Defaults come from a new chart's settings.
		private void ResetSettings()
		{
			using (UltraChart fresh = new UltraChart())
			{
				StringWriter writer = new StringWriter();
				ChartSettingsXml.Save(fresh, writer, "", "");
				ChartSettingsXml.Load(this, new StringReader(writer.ToString()));
			}
		}

		#endregion

		/// <summary>Paints the bound values: pies as slices, line types as lines, others as bars; the legend lists the series.</summary>
		private class ChartPanel : Panel
		{
			private readonly UltraChart chart;
			public ChartPanel(UltraChart chart) { this.chart = chart; DoubleBuffered = true; BackColor = Color.White; }

			/// <summary>
			/// This stub draws only a rough picture: the chart type's name is searched for "Pie",
			/// "Doughnut", "Line", "Area" or "Spline" to pick slices or lines, and every other
			/// type, including the 3D, heat map, funnel and gantt types, falls back to grouped
			/// bars, unlike UltraChart, which draws each chart type with its own layout, axis
			/// labels and colour model.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				Graphics g = e.Graphics;
				string name = chart.ChartType.ToString();
				g.DrawString(name, Font, Brushes.Black, 4, 4);
				double[,] values = chart.Data.Values();
				int rows = values.GetLength(0), cols = values.GetLength(1);
				if (rows == 0 || cols == 0) return;
				double max = 1;
				foreach (double v in values) max = Math.Max(max, Math.Abs(v));
				Rectangle plot = new Rectangle(30, 24, Math.Max(1, Width - (chart.Legend.Visible ? 130 : 40)), Math.Max(1, Height - 50));
				Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate, Color.SlateGray };
				if (name.Contains("Pie") || name.Contains("Doughnut"))
				{
					double total = 0;
					for (int r = 0; r < rows; r++) total += Math.Abs(values[r, 0]);
					float start = 0;
					int d = Math.Min(plot.Width, plot.Height);
					for (int r = 0; r < rows && total > 0; r++)
					{
						float sweep = (float)(360 * Math.Abs(values[r, 0]) / total);
						using (Brush b = new SolidBrush(colors[r % colors.Length])) g.FillPie(b, plot.X, plot.Y, d, d, start, sweep);
						start += sweep;
					}
				}
				else if (name.Contains("Line") || name.Contains("Area") || name.Contains("Spline"))
				{
					for (int c = 0; c < cols; c++)
						using (Pen pen = new Pen(colors[c % colors.Length], 2))
							for (int r = 1; r < rows; r++)
								g.DrawLine(pen, X(plot, r - 1, rows), Y(plot, values[r - 1, c], max), X(plot, r, rows), Y(plot, values[r, c], max));
				}
				else
				{
					float slot = plot.Width / (float)rows, bar = Math.Max(1, slot / (cols + 1));
					for (int r = 0; r < rows; r++)
						for (int c = 0; c < cols; c++)
						{
							float top = Y(plot, values[r, c], max);
							using (Brush b = new SolidBrush(colors[c % colors.Length]))
								g.FillRectangle(b, plot.X + r * slot + c * bar, top, bar, Math.Max(1, plot.Bottom - top));
						}
				}
				if (chart.Axis.X.Visible) using (Pen pen = AxisPen(chart.Axis.X)) g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
				if (chart.Axis.Y.Visible) using (Pen pen = AxisPen(chart.Axis.Y)) g.DrawLine(pen, plot.Left, plot.Bottom, plot.Left, plot.Top);
				if (chart.Legend.Visible)
					for (int c = 0; c < cols; c++)
					{
						using (Brush b = new SolidBrush(colors[c % colors.Length])) g.FillRectangle(b, Width - 95, 30 + c * 16, 10, 10);
						g.DrawString(chart.Data.ColumnName(c), Font, Brushes.Black, Width - 80, 27 + c * 16);
					}
			}

			// The axis line's pen: its colour, thickness, dashes and end cap (named as the drawing ones are).
			private static Pen AxisPen(AxisAppearance axis)
			{
				Pen pen = new Pen(axis.LineColor, axis.LineThickness);
				pen.DashStyle = (System.Drawing.Drawing2D.DashStyle)Enum.Parse(typeof(System.Drawing.Drawing2D.DashStyle), axis.LineDrawStyle.ToString());
				pen.EndCap = (System.Drawing.Drawing2D.LineCap)Enum.Parse(typeof(System.Drawing.Drawing2D.LineCap), axis.LineEndCapStyle.ToString());
				return pen;
			}

			private static float X(Rectangle plot, int row, int rows) { return plot.X + plot.Width * (row + 0.5f) / rows; }
			/// <summary>
			/// Values are drawn by their absolute size, so a negative value rises from the bottom
			/// edge like a positive one, unlike UltraChart, whose column and line charts place
			/// negative values below the zero line.
			/// </summary>
			private static float Y(Rectangle plot, double value, double max) { return plot.Bottom - (float)(plot.Height * Math.Abs(value) / max); }
		}
	}

	/// <summary>The chart's data settings: its source and how rows and columns become series.</summary>
	public class DataAppearance : ChartAppearance
	{
		private object bound;

		public DataAppearance(IChartComponent chart) : base(chart) { RowLabelsColumn = -1; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DataMember { get; set; }
		public bool SwapRowsAndColumns { get; set; }
		public bool ZeroAligned { get; set; }
		public bool UseRowLabelsColumn { get; set; }
		public int RowLabelsColumn { get; set; }

		/// <summary>Takes the data source's current values for drawing.</summary>
		public void DataBind()
		{
			bound = DataSource;
			DataSet set = bound as DataSet;
			if (set != null && set.Tables.Count > 0) bound = string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
			if (ChartComponent != null) ChartComponent.Invalidate(CacheLevel.ChangeShape);
		}

		/// <summary>The numeric values bound, rows by series columns (swapped when asked).</summary>
		internal double[,] Values()
		{
			double[,] values = new double[0, 0];
			DataTable table = bound as DataTable;
			double[,] array = bound as double[,];
			if (array != null) values = array;
			else if (table != null)
			{
				var numeric = new System.Collections.Generic.List<int>();
				for (int c = 0; c < table.Columns.Count; c++)
					if (c != RowLabelsColumn && table.Columns[c].DataType != typeof(string)) numeric.Add(c);
				values = new double[table.Rows.Count, numeric.Count];
				for (int r = 0; r < table.Rows.Count; r++)
					for (int c = 0; c < numeric.Count; c++)
						values[r, c] = table.Rows[r][numeric[c]] is DBNull ? 0 : Convert.ToDouble(table.Rows[r][numeric[c]]);
			}
			if (!SwapRowsAndColumns) return values;
			double[,] swapped = new double[values.GetLength(1), values.GetLength(0)];
			for (int r = 0; r < values.GetLength(0); r++)
				for (int c = 0; c < values.GetLength(1); c++) swapped[c, r] = values[r, c];
			return swapped;
		}

		internal string ColumnName(int index)
		{
			DataTable table = bound as DataTable;
			return table != null && !SwapRowsAndColumns && index + 1 < table.Columns.Count ? table.Columns[index + 1].ColumnName : "Series " + (index + 1);
		}
	}

	public class WinChartHelper
	{
		/// <summary>Which settings a preset holds.</summary>
		[Flags]
		public enum PresetType { Appearance = 1, Behavior = 2, All = Appearance | Behavior }
	}
}
