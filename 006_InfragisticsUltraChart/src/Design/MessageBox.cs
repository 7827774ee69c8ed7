/*
 * Thin wrappers over the Windows Forms message box: one asks a Yes/No question and returns true
 * only for Yes, the other just shows a message.
 */
namespace Infragistics.UltraChart.Design
{
	public class MessageBox
	{
		public bool MessageBoxYesNo(string message, string caption)
		{
			return System.Windows.Forms.MessageBox.Show(message, SR.GetString("SR_2039"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
		}

		public void MessageBoxShow(string message, string caption)
		{
			System.Windows.Forms.MessageBox.Show(message, caption);
		}
	}
}
