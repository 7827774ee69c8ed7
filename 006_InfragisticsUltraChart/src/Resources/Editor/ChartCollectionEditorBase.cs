using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.UltraChart.Resources;
using System.Runtime.InteropServices;

namespace Infragistics.UltraChart.Resources.Editor
{
    /// <summary>
    /// The ChartCollectionEditorBase class.
    /// The base editor that will deal with IChartCollection objects.
    /// </summary>
    public abstract class ChartCollectionEditorBase : UITypeEditor
    {
        /// <summary>
        /// Gets the name of the collection property.
        /// </summary>
        protected abstract string CollectionPropertyName { get; }

        /// <summary>
        /// Gets the type of the collection editor form which will be used by this editor.
        /// </summary>
        protected abstract Type CollectionEditorFormType { get; }

        /// <summary>
        /// Handles the UITypeEditor's EditValue event.
        /// </summary>
        /// <param name="context">The designer context.</param>
        /// <param name="provider">The IServiceProvider implementation.</param>
        /// <param name="value">The edited value.</param>
        /// <returns>The edited object that consumer has changed it.</returns>
        [ComVisible(false)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a designer context or service provider the value is returned untouched and
            // no dialog opens.
            if (context != null && context.Instance != null && provider != null)
            {
                // Create a chart collection based on the property name.
                PropertyInfo pi = context.Instance.GetType().GetProperty(CollectionPropertyName);
                if (pi != null)
                {
                    IChartCollection chartCollection = pi.GetValue(context.Instance, null) as IChartCollection;
                    if (chartCollection != null)
                    {
                        // Create the form.
                        Type formType = CollectionEditorFormType;
                        // The form type must declare a constructor taking exactly
                        // (IChartCollection, PropertyDescriptor); otherwise the editor silently
                        // does nothing.
                        ConstructorInfo ci = formType.GetConstructor(new Type[] { typeof(IChartCollection), typeof(PropertyDescriptor) });
                        if (ci != null)
                        {
                            // Ensure the instance provides the IChartComponent interface if the collection doesn't have its chart component set.
                            if (((IProvideChartComponent)chartCollection).ChartComponent == null && context.Instance is IProvideChartComponent)
                            {
                                // The owning instance's chart component is copied only when the
                                // collection has none, so an existing link is never overwritten.
                                IChartComponent chartComponent = ((IProvideChartComponent)context.Instance).ChartComponent;
                                if (chartComponent != null)
                                    ((IProvideChartComponent)chartCollection).ChartComponent = chartComponent;
                            }
                            
                            // Create the form object and display it.
                            ChartCollectionEditorBaseForm f = ci.Invoke(new object[] { chartCollection, context.PropertyDescriptor }) as ChartCollectionEditorBaseForm;
                            // A constructed form that does not derive from
                            // ChartCollectionEditorBaseForm is ignored rather than shown.
                            if (f != null)
                            {
                                f.Text = CollectionPropertyName;
                                // The dialog edits the collection in place, so its result is not
                                // checked.
                                f.ShowDialog();
                            }                            
                        }                        
                    }
                }                
            }
            // The same collection reference is always returned, whether or not a dialog was shown,
            // because edits mutate it directly.
            return value;
        }

        /// <summary>
        /// Handles the UITypeEditor's GetEditStyle event.
        /// </summary>
        /// <param name="context">The designer context.</param>
        /// <returns>The UITypeEditorEditStyle value.</returns>
        [ComVisible(false)]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                // Modal only with an instance to read the collection from, matching the checks in
                // EditValue.
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
        
        /// <summary>
        /// Handles the UITypeEditor's GetPaintValueSupported event.
        /// </summary>
        /// <param name="context">The designer context.</param>
        /// <returns>True if the value needs to be painted, otherwise false.</returns>
        [ComVisible(false)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
