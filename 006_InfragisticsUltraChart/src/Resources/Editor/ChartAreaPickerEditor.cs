/*
 * Provides a property-grid drop-down that lets the user pick one chart area for an object that
 * provides a chart component. EditValue collects the chart areas from that chart's composite
 * appearance into a fresh list box and shows it as a drop-down. Picking an entry closes the
 * drop-down at once through the SelectedIndexChanged handler. The picked area is returned, or the
 * base editor's result if nothing was picked or the context is unusable.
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
	/// Summary description for ChartAreaPickerEditor.
	/// </summary>
	public class ChartAreaPickerEditor : UITypeEditor
	{
		public ChartAreaPickerEditor()
		{
		}

		private ListBox chartAreasListBox;

		public ListBox ChartAreasListBox
		{
			get { return this.chartAreasListBox; }
			set { this.chartAreasListBox = value; }
		}

		private IWindowsFormsEditorService editorService;
		private IWindowsFormsEditorService EditorService
		{
			get { return this.editorService; }
			set { this.editorService = value; }
		}
		#region EditValue

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			// make sure we have a valid context
			if ( context != null && 
				context.Instance != null &&
				provider != null  ) 
			{

				// Stored in a field because ChartAreaChanged needs the same service to close the
				// drop-down.
				EditorService = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));

				// we must be able to get the editor service from the service provider
				Infragistics.UltraChart.Resources.IProvideChartComponent chart = context.Instance as Infragistics.UltraChart.Resources.IProvideChartComponent;

				// we are only interested in objects which provide a chart component,
				// since the chart areas are taken from that chart
				if ( EditorService != null && 
					chart != null &&
					chart.ChartComponent != null)
				{
					// A direct cast, so a chart whose composite appearance is not a
					// CompositeChartAppearance throws InvalidCastException here.
					ChartAreaCollection chartAreas = ((CompositeChartAppearance) chart.ChartComponent.GetChartAppearance(ChartAppearanceTypes.Composite)).ChartAreas;
					ChartAreasListBox = new ListBox();

					foreach (ChartArea chartArea in chartAreas) 
					{
						ChartAreasListBox.Items.Add(chartArea);
					}

					// Any selection change ends the edit, so one click both picks and confirms.
					ChartAreasListBox.SelectedIndexChanged += new System.EventHandler(this.ChartAreaChanged);

					// Blocks until the drop-down closes, either from ChartAreaChanged or because
					// the user dismisses it.
					EditorService.DropDownControl(ChartAreasListBox);
					
					// A dismissed drop-down leaves SelectedItem null, so control falls through to
					// the base editor, which returns the incoming value unchanged.
					if (ChartAreasListBox.SelectedItem != null)
					{
						return ChartAreasListBox.SelectedItem;
					}					
				}
			}
			return base.EditValue(context, provider, value);
		}
		#endregion //EditValue

		#region ChartAreaChanged

		private void ChartAreaChanged(object sender, EventArgs e)
		{
			EditorService.CloseDropDown(); 
		}

		#endregion //ChartAreaChanged

		/// <summary>
		/// DropDown style makes the property grid show an arrow button that calls EditValue.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
