namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineStyleEditor.
	/// </summary>
	public class LineStyleEditor : ChartUIEditorBase
	{
		/// <summary>
		/// Drop-down editor whose control is LineStyleCtrl.
		/// </summary>
		public LineStyleEditor() : base(typeof(LineStyleCtrl))
		{
		}
	}
}
