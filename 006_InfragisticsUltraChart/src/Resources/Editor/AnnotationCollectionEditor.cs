using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Resources.Editor
{
    /// <summary>
    /// The AnnotationCollectionEditor class.
    /// </summary>
    public sealed class AnnotationCollectionEditor : ChartCollectionEditorBase
    {
        /// <summary>
        /// Gets the name of the collection property.
        /// </summary>
        protected override string CollectionPropertyName
        {
            // Must equal a public property name on the edited instance; EditValue looks it up by
            // reflection and also uses it as the dialog title.
            get { return "Annotations"; }
        }
        
        /// <summary>
        /// Gets the type of the collection editor form which will be used by this editor.
        /// </summary>
        protected override Type CollectionEditorFormType
        {
            // This form must provide the (IChartCollection, PropertyDescriptor) constructor the
            // base editor invokes.
            get { return typeof(AnnotationCollectionEditorForm); }
        }
    }
}
