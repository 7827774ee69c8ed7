namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineCapStyleEditor.
	/// </summary>
	public class LineCapStyleEditor : ChartUIEditorBase
	{
		/// <summary>
		/// Drop-down editor whose control is LineCapStyleCtrl.
		/// </summary>
		public LineCapStyleEditor() : base(typeof(LineCapStyleCtrl))
		{
		}
	}
}
