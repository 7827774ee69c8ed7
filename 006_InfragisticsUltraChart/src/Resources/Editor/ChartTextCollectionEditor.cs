/*
 * Links the chart text collection to its editor by naming ChartTextCollectionEditorForm as the
 * form to open and "ChartText" as the property it edits.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for ChartTextCollectionEditor.
	/// </summary>
	internal sealed class ChartTextCollectionEditor : ChartCollectionEditorBase
	{
		protected override Type CollectionEditorFormType
		{
			get {return typeof(ChartTextCollectionEditorForm);}
		}
		protected override string CollectionPropertyName
		{
			get {return "ChartText";}
		}
	}
}
