namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineThicknessEditor.
	/// </summary>
	public class LineThicknessEditor : ChartUIEditorBase
	{
		/// <summary>
		/// Drop-down editor whose control is LineThicknessCtrl.
		/// </summary>
		public LineThicknessEditor() : base(typeof(LineThicknessCtrl))
		{
		}
	}
}
