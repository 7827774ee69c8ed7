namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Specifies for which platform(s) a presets file should be generated.
	/// </summary>
	public enum PresetsPlatform
	{
		/// <summary>
		/// Windows.
		/// </summary>
		Win,
		/// <summary>
		/// Web.
		/// </summary>
		Web,
	}
}
