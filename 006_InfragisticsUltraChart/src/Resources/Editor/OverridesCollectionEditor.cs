/*
 * Collection editor for a chart's Overrides collection. It only tells the shared base editor which
 * form type to open and which property name to edit.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using D = Infragistics.UltraChart.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for OverridesCollectionEditor.
	/// </summary>
	internal sealed class OverridesCollectionEditor : ChartCollectionEditorBase
	{

		#region Overrides

		protected override System.Type CollectionEditorFormType 
		{
			get { return typeof(OverridesCollectionEditorForm); }
		}
		protected override string CollectionPropertyName
		{
			get { return "Overrides"; }
		}

		#endregion Overrides
	
	}
}
