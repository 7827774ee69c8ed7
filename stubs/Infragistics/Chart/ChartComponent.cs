// Stands in for the chart's component interfaces (Infragistics.UltraChart.Resources: IChartComponent,
// IProvideChartComponent, IChartCollection, DVS) and the appearance base ChartAppearance: how the
// designers reach the chart that owns a settings object and redraw it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>The chart as its settings objects and designers see it.</summary>
	public interface IChartComponent
	{
		ISite Site { get; }
		/// <summary>Redraws the chart; the level says how much of its cached drawing is stale.</summary>
		void Invalidate(CacheLevel level);
		/// <summary>Tells the chart that its settings changed.</summary>
		void OnUpdated();
		/// <summary>The names of the chart's properties a designer hides.</summary>
		ArrayList GetComponentInfo();
		object GetChartAppearance(ChartAppearanceTypes type);
	}

	/// <summary>A settings object or collection that knows the chart it belongs to.</summary>
	public interface IProvideChartComponent
	{
		IChartComponent ChartComponent { get; set; }
	}

	/// <summary>A collection of chart settings objects the collection editors edit.</summary>
	public interface IChartCollection : IList
	{
	}

	/// <summary>Resolves dotted property paths on chart objects.</summary>
	public class DVS
	{
		/// <summary>Follows the dotted path of property names from the object; null where a step is missing.</summary>
		public static object DigAndGetProperty(string path, object target)
		{
			object current = target;
			foreach (string name in path.Split('.'))
			{
				if (current == null) return null;
				PropertyInfo property = current.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
				if (property == null) return null;
				current = property.GetValue(current, null);
			}
			return current;
		}
	}
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	public enum ChartAppearanceTypes { Axis, Composite, Data, Legend }

	/// <summary>The base of the chart's settings objects: each knows its chart.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartAppearance : IProvideChartComponent
	{
		private IChartComponent chartComponent;

		public ChartAppearance() { }
		public ChartAppearance(IChartComponent chartComponent) { this.chartComponent = chartComponent; }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IChartComponent ChartComponent { get { return chartComponent; } set { chartComponent = value; } }

		/// <summary>Redraws the owning chart after a change.</summary>
		protected void Changed()
		{
			if (chartComponent != null) chartComponent.Invalidate(CacheLevel.PrimaryCache);
		}

		public override string ToString() { return GetType().Name; }
	}
}
