/*
 * Ties the axis collection to its editor by naming AxisCollectionEditorForm as the form to open
 * and "Axes" as the property being edited.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Designer for Axis Collection
	/// </summary>
	internal sealed class AxisCollectionEditor : ChartCollectionEditorBase
	{
		protected override Type CollectionEditorFormType
		{
			get {return typeof(AxisCollectionEditorForm);}
		}
		protected override string CollectionPropertyName
		{
			get {return "Axes";}
		}
	}
}
