namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineCapStyleEditor.
	/// </summary>
	public class LineCapStyleEditor : Infragistics.UltraChart.Design.ChartUIEditorBase
	{
		/// <summary>
		/// Drop-down editor whose control is LineCapStyleCtrl.
		/// </summary>
		public LineCapStyleEditor() : base(typeof(LineCapStyleCtrl))
		{
		}
	}
}
