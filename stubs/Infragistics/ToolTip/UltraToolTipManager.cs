// Stands in for Infragistics.Win.UltraWinToolTip.UltraToolTipManager and UltraToolTipInfo: a
// control's tooltip, its formatted text shown without markup.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo
	{
		public UltraToolTipInfo(string toolTipText, ToolTipImage image, string title, DefaultableBoolean enabled) { ToolTipText = toolTipText; }
		public string ToolTipText { get; set; }
		public string ToolTipTextFormatted { get; set; }
	}

	/// <summary>Shows a control's tooltip text (the formatted one stripped of its markup).</summary>
	public class UltraToolTipManager : Component
	{
		private readonly ToolTip tip = new ToolTip();
		public UltraToolTipManager(IContainer container) { container.Add(this); }
		public Control ContainingControl { get; set; }

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			string text = info.ToolTipTextFormatted != null ? System.Text.RegularExpressions.Regex.Replace(info.ToolTipTextFormatted, "<[^>]*>", "") : info.ToolTipText;
			tip.SetToolTip(control, System.Net.WebUtility.HtmlDecode(text ?? ""));
		}
	}
}
