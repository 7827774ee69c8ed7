// Stands in for the vendor's type editor of a formatted-text Value: it opens the design-time
// library's formatted-text editor form (by type name) on the control and gives back the edited value.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.Win.FormattedLinkLabel
{
	public class FormattedTextUIEditor : UITypeEditor
	{
		private const string FormTypeName = "Infragistics.Win.SupportDialogs.FormattedTextEditor.FormattedTextUIEditorForm, DesignTime";

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) { return UITypeEditorEditStyle.Modal; }

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			Type formType = Type.GetType(FormTypeName, true);
			using (Form form = (Form)Activator.CreateInstance(formType, new object[] { context == null ? null : context.Instance as UltraFormattedTextEditorBase }))
			{
				formType.GetProperty("Value").SetValue(form, value, null);
				IWindowsFormsEditorService service = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				DialogResult result = service != null ? service.ShowDialog(form) : form.ShowDialog();
				return result == DialogResult.OK ? formType.GetProperty("Value").GetValue(form, null) : value;
			}
		}
	}
}
