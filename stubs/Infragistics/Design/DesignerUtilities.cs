// Stands in for Infragistics.Win.Design.DesignerUtilities: the look the design-time dialogs give
// their group headers, the toolbar images they load by name (blank placeholders here), and the
// preview label that shows text as the edited control would.
using System.Drawing;
using Infragistics.Win.FormattedLinkLabel;

namespace Infragistics.Win.Design
{
	public static class DesignerUtilities
	{
		/// <summary>Gives a group header the Office 2003 blue gradient.</summary>
		public static void ApplyOffice2003Gradient(Appearance appearance)
		{
			if (appearance == null) return;
			appearance.BackColor = Color.FromArgb(158, 190, 245);
			appearance.BackColor2 = Color.FromArgb(89, 135, 214);
			appearance.BackGradientStyle = GradientStyle.Vertical;
			appearance.ForeColor = Color.White;
		}

		/// <summary>The named image of the design-time resources: a blank 16x16 placeholder.</summary>
		public static Image GetImageFromResourse(string name)
		{
			return new Bitmap(16, 16);
		}

		/// <summary>Lets the preview label draw as the editor's control does.</summary>
		public static void InitializePreviewLabel(UltraFormattedLinkLabel label, FormattedLinkEditor editor)
		{
			label.BaseURL = FormattedLinkEditor.BaseURLDefault;
		}
	}
}
