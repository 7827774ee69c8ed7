/*
 * Provides a modal editor for choosing which chart layers belong to a ChartLayerCollection
 * property. EditValue finds the instance's ChartLayers collection and, through its chart
 * component, the composite appearance whose layers are offered. It builds a form with a
 * multi-select list and preselects each layer whose Key the edited collection already holds. When
 * the form returns OK, it replaces the edited collection's contents with the selection. The same
 * collection object is returned, changed in place, and OkButtonClick reaches the form through the
 * shared _designForm field.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.Misc;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for ChartLayerPickerEditor.
	/// </summary>
	public class ChartLayerPickerEditor : UITypeEditor
	{

        /// <summary>
        /// Replaced on every EditValue call; OkButtonClick uses it to set the dialog result.
        /// </summary>
        private System.Windows.Forms.Form _designForm;

        #region EditValue

        [System.Runtime.InteropServices.ComVisible(false)]
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
            // The as-cast yields null when the value is not a ChartLayerCollection, and then the
            // whole edit is skipped and the value returned as is.
            Infragistics.UltraChart.Core.Layers.ChartLayerCollection collection = value as Infragistics.UltraChart.Core.Layers.ChartLayerCollection;
			// make sure we have a valid context
            if (context != null &&
                context.Instance != null &&
                provider != null &&
                collection != null)
            {
                // Looks up a public instance property named "ChartLayers" by reflection; an object
                // without one gets no dialog.
                System.Reflection.PropertyInfo charLayersProp = context.Instance.GetType().GetProperty("ChartLayers");
                if (charLayersProp != null)
                {
                    IChartCollection chartCollection = charLayersProp.GetValue(context.Instance, null) as IChartCollection;
                    if (chartCollection != null)
                    {
                        // The layers offered come from the chart's composite appearance, not from
                        // the collection being edited.
                        CompositeChartAppearance appearance = ((IProvideChartComponent)chartCollection).ChartComponent.GetChartAppearance(Infragistics.UltraChart.Resources.Appearance.ChartAppearanceTypes.Composite) as CompositeChartAppearance;
                        Infragistics.UltraChart.Core.Layers.ChartLayerCollection layers = appearance.ChartLayers;

                        _designForm = new Form();

                        ListBox list = new ListBox();
                        // MultiExtended allows Shift and Ctrl selection of several layers at once.
                        list.SelectionMode = SelectionMode.MultiExtended;

                        UltraLabel label = new UltraLabel();
                        label.Text = Infragistics.UltraChart.Design.SR.GetString("SR_20053_3");
                        label.Dock = DockStyle.Bottom;
                        label.Height = 25;

                        UltraButton okButton = new UltraButton();
                        okButton.Text = Infragistics.UltraChart.Design.SR.GetString("SR_OK");
                        _designForm.AcceptButton = okButton;
                        okButton.Dock = DockStyle.Bottom;

                        _designForm.Text = Infragistics.UltraChart.Design.SR.GetString("SR_20053_2");

                        // The form is shown and then made transparent while it is filled; it is
                        // hidden again before ShowDialog, because ShowDialog cannot be called on a
                        // form that is already visible.
                        _designForm.Show();
                        _designForm.Opacity = 0;
                        _designForm.Controls.Add(label);
                        _designForm.Controls.Add(okButton);
                        _designForm.Controls.Add(list);

                        list.Dock = DockStyle.Fill;

                        okButton.Click += new EventHandler(OkButtonClick);

                        // The list holds the layer objects themselves, so the selected items can
                        // be added straight back to the collection.
                        list.Items.AddRange(layers.ToArray());
                        for (int i = 0; i < list.Items.Count; i++)
                        {
                            ChartLayerAppearance la = list.Items[i] as ChartLayerAppearance;
                            if (la != null)
                            {
                                // Preselection is by Key: with layers A, B and C and an edited
                                // collection holding only B, only index 1 starts selected.
                                if (collection.FromKey(la.Key) != null)
                                {
                                    list.SetSelected(i, true);
                                }
                            }
                        }

                        _designForm.Visible = false;
                        // Opacity is a fraction from 0 to 1, so 100 is clamped to 1, which is
                        // fully opaque.
                        _designForm.Opacity = 100;

                        // Cancelling or closing the form leaves the collection untouched. On OK,
                        // selecting A and C produces a collection of exactly A, then C, in list
                        // order.
                        if (_designForm.ShowDialog() == DialogResult.OK)
                        {
                            collection.Clear();
                            foreach (ChartLayerAppearance la in list.SelectedItems)
                            {
                                collection.Add(la);
                            }
                        }
                    }
                }
            }
			// Returns the same object that came in, since its contents were changed in place.
			return value;
		}

        /// <summary>
        /// Setting DialogResult to OK makes the ShowDialog call in EditValue return OK.
        /// </summary>
        void OkButtonClick(object sender, EventArgs e)
        {
            _designForm.DialogResult = DialogResult.OK;
            _designForm.Close();
        }

        #endregion //EditValue

        [System.Runtime.InteropServices.ComVisible(false)]
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal style, which shows the grid's ellipsis button, is offered only when there is
            // an instance to edit; otherwise the base style applies.
            if (context != null && context.Instance != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // No small value preview is painted beside the property in the grid.
            return false; 
        }
    }
}
