/*
 * Connects the chart layer collection to its editor by naming ChartLayerCollectionEditorForm as
 * the form to open and "ChartLayers" as the property it edits.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Designer for Chart Layer Collection
	/// </summary>
	internal sealed class ChartLayerCollectionEditor : ChartCollectionEditorBase
	{
		protected override Type CollectionEditorFormType
		{
			get {return typeof(ChartLayerCollectionEditorForm);}
		}
		protected override string CollectionPropertyName
		{
			get {return "ChartLayers";}
		}
	}
}
