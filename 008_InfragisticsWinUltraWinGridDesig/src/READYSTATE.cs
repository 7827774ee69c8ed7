namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// ReadyState
	/// </summary>
	internal enum READYSTATE
	{
		/// <summary>
		/// Uninitialized
		/// </summary>
		UNINITIALIZED	= 0,

		/// <summary>
		/// Laoding
		/// </summary>
		LOADING			= 1,

		/// <summary>
		/// Loaded
		/// </summary>
		LOADED			= 2,

		/// <summary>
		/// Interactive
		/// </summary>
		INTERACTIVE		= 3,

		/// <summary>
		/// Complete
		/// </summary>
		COMPLETE		= 4
	}
}
