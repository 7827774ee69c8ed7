namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for OpacityEditor.
	/// </summary>
	public class OpacityEditor : ChartUIEditorBase
	{
		/// <summary>
		/// Drop-down editor whose control is OpacityCtrl.
		/// </summary>
		public OpacityEditor() : base(typeof(OpacityCtrl))
		{
		}
	}
}
