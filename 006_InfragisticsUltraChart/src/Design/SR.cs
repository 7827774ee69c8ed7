namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// The chart designer's strings: passes each request to the library's one string loader.
	/// </summary>
	internal sealed class SR
	{
		private SR()
		{
		}

		public static string GetString(string name)
		{
			return Infragistics.Shared.SR.GetString(name);
		}

		public static string GetString(string name, params object[] args)
		{
			return Infragistics.Shared.SR.GetString(name, args);
		}
	}
}
