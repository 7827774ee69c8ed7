/*
 * Gives the shared chart collection editor its names and item types for overrides, each as a
 * one-entry array: the name "Override" and the type Override. The constructor only passes the
 * collection and the edited property on to the base.
 */
using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Edits the chart's overrides.
	/// </summary>
	internal sealed class OverridesCollectionEditorForm : ChartCollectionEditorBaseForm
	{
		public OverridesCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
			: base(collection, property)
		{
		}

		protected override string[] TypeNames
		{
			get { return new string[] { "Override" }; }
		}

		protected override Type[] ItemTypes
		{
			get { return new Type[] { typeof(Override) }; }
		}
	}
}
