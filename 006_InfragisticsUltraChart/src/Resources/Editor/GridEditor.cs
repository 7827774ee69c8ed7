/*
 * Property editor that shows a GridControlEditorHost. Before each edit it rebuilds the editor
 * control if that control already has a parent, collapses the property grid row, and then hands
 * the edit to the base editor.
 */
using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for GridEditor.
	/// </summary>
	public class GridEditor : ChartUIEditorBase
	{
		public GridEditor() : base(typeof(GridControlEditorHost))
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object val)
		{
			if (this.EditorControl.Parent != null)
				this.RecreateEditorControl();
			
			if (provider is System.Windows.Forms.GridItem)
				((System.Windows.Forms.GridItem) provider).Expanded = false;
			
			object v = base.EditValue(context,provider, val);
			
			return v;
		}
	}
}
