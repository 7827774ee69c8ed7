/*
 * Gives the shared chart collection editor its names and item types for chart texts, each as a
 * one-entry array: the name "Chart Text" and the type ChartTextAppearance. The constructor only
 * passes the collection and the edited property on to the base.
 */
using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Edits a chart type's chart texts.
	/// </summary>
	internal sealed class ChartTextCollectionEditorForm : ChartCollectionEditorBaseForm
	{
		public ChartTextCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
			: base(collection, property)
		{
		}

		protected override string[] TypeNames
		{
			get { return new string[] { "Chart Text" }; }
		}

		protected override Type[] ItemTypes
		{
			get { return new Type[] { typeof(ChartTextAppearance) }; }
		}
	}
}
