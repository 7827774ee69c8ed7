namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Specifies how the read-only attribute should be set in the presets file.
	/// </summary>
	public enum PresetsFileReadOnlyOption
	{
		/// <summary>
		/// Make read only.
		/// </summary>
		MakeReadOnly,
		/// <summary>
		/// Match read-only attribute of existing file. If file doesn't exist, make file not read only.
		/// </summary>
		MatchReadOnlyAttributeOfExistingFileElseNotReadOnly,
		/// <summary>
		/// Match read-only attribute of existing file. If file doesn't exist, make file read only.
		/// </summary>
		MatchReadOnlyAttributeOfExistingFileElseReadOnly,
		/// <summary>
		/// Don't make read only.
		/// </summary>
		DontMakeReadOnly,
	}
}
