/*
 * Connects the chart area collection to its editor by naming ChartAreaCollectionEditorForm as the
 * form to open and "ChartAreas" as the property it edits.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Designer for ChartArea Collection
	/// </summary>
	internal sealed class ChartAreaCollectionEditor : ChartCollectionEditorBase
	{
		protected override Type CollectionEditorFormType
		{
			get {return typeof(ChartAreaCollectionEditorForm);}
		}
		protected override string CollectionPropertyName
		{
			get {return "ChartAreas";}
		}
	}
}
