using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AxisPickerEditor.
	/// </summary>
	public class AxisPickerEditor : UITypeEditor
	{
		public AxisPickerEditor()
		{
		}

		private ListBox axesListBox;
		public ListBox AxesListBox
		{
			get { return this.axesListBox; }
			set { this.axesListBox = value; }
		}

		private IWindowsFormsEditorService editorService;
		private IWindowsFormsEditorService EditorService
		{
			get { return this.editorService; }
			set { this.editorService = value; }
		}
		#region EditValue

		/// <summary>
		/// Shows a drop-down of the axes in the edited layer's chart area. Without a layer, a chart
		/// area or its axes, the base editor handles the value.
		/// </summary>
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			// make sure we have a valid context
			if ( context != null && 
				context.Instance != null &&
				provider != null  ) 
			{				
								
				object axis = null;

				// retrieve the original value of the property
				if (context.PropertyDescriptor != null)
					axis = context.PropertyDescriptor.GetValue(context.Instance);

				EditorService = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));

				// we must be able to get the editor service from the service provider
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance layerAppearance = context.Instance as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;

				// we are only interested in chart layers whose chart area has axes,
				// since the axes are picked from that chart area
				if ( EditorService != null && 
					layerAppearance != null &&
					layerAppearance.ChartArea != null &&
					layerAppearance.ChartArea.Axes != null)
				{
					// A new list box is built on each edit so the items reflect the chart area's
					// current axes.
					AxesListBox = new ListBox();

					foreach (AxisItem axis2 in layerAppearance.ChartArea.Axes) 
					{
						AxesListBox.Items.Add(axis2);
					}

					// Closing on selection change makes a single click both pick the axis and end
					// the drop-down.
					AxesListBox.SelectedIndexChanged += new System.EventHandler(this.AxisChanged);

					EditorService.DropDownControl(AxesListBox);
					
					if (AxesListBox.SelectedItem != null)
					{
						return AxesListBox.SelectedItem;
					}	
					// With no selection, this returns the value read through the property
					// descriptor rather than the value passed in.
					return axis;				
				}
			}
			return base.EditValue(context, provider, value);
		}
		#endregion //EditValue

		#region AxisChanged

		private void AxisChanged(object sender, EventArgs e)
		{
			EditorService.CloseDropDown(); 
		}

		#endregion //AxisChanged

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
