/*
 * Links the axis label layout behavior collection to its editor by naming
 * AxisLabelLayoutBehaviorCollectionEditorForm as the form to open and "BehaviorCollection" as the
 * property it edits.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AxisLabelLayoutBehaviorCollectionEditor.
	/// </summary>
	internal sealed class AxisLabelLayoutBehaviorCollectionEditor : ChartCollectionEditorBase
	{
		protected override Type CollectionEditorFormType
		{
			get {return typeof(AxisLabelLayoutBehaviorCollectionEditorForm);}
		}
		protected override string CollectionPropertyName
		{
			get {return "BehaviorCollection";}
		}
	}
}
