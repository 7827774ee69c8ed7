using System;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;

namespace Infragistics.UltraChart.Design
{
    /// <summary>
    /// Type editor that shows a dropdown control for choosing the chart type.
    /// </summary>
    public class ChartTypeEditor : ChartUIEditorBase
    {
        /// <summary>
        /// Creates the editor with its dropdown control.
        /// </summary>
        public ChartTypeEditor()
            : base(typeof(ChartTypeCtrl))
        {
        }
        /// <summary>
        /// Edits the specified object's value using the editor style indicated by the GetEditStyle method.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <param name="provider">A service provider object through which editing services may be obtained..</param>
        /// <param name="val">An instance of the value being edited.</param>		
        /// <returns>An instance of the value being edited.</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context,
            System.IServiceProvider provider, object val)
        {
            // Recreate editor control
            if (this.EditorControl.Parent != null)
            {
                // A control that still has a Parent from an earlier drop-down is replaced with a
                // new instance before it is shown again.
                RecreateEditorControl();
            }
            // Update values to new control
            this.EditorControl.Width = ChartTypeCtrl.CONTROL_WIDTH;
            ChartTypeCtrl ctrl = this.EditorControl as ChartTypeCtrl;
            ctrl.SetValue(val);
            ctrl.ResetTabs();

            object obj = null;
            // Composite mode is on only when the object being edited is a ChartLayerAppearance.
            if (context != null && ctrl != null)
                ctrl.SetComposite(context.Instance is ChartLayerAppearance);

            // The base class passes val to the control a second time and shows the drop-down.
            // ResetTabs runs both before it opens and after it closes.
            obj = base.EditValue(context, provider, val);
            if (ctrl != null)
                ctrl.ResetTabs();
            return obj;
        }
    }

}
