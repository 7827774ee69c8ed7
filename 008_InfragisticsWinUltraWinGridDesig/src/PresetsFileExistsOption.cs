namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Controls behavior when a presets file already exists.
	/// </summary>
	public enum PresetsFileExistsOption
	{
		/// <summary>
		/// Overwrite existing file.
		/// </summary>
		Overwrite,
		/// <summary>
		/// Prompt. A message box will be displayed asking the user whether he wants to overwrite the file.
		/// </summary>
		Prompt,
		/// <summary>
		/// Skip generating a new file.
		/// </summary>
		Skip,

	}
}
