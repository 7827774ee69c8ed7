/// <summary>
/// Holds constant assembly strings; SR reads BaseResourceName to decide which resource sets it
/// loads.
/// </summary>
internal class AssemblyRef
{
	/// <summary>
	/// Semicolon-separated resource base names; SR skips empty entries and searches the rest in
	/// this order.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Win.UltraWinDataSource.Design.strings;Infragistics.Win.UltraWinGrid.Design.strings;Infragistics.Win.SupportDialogs.strings;Infragistics.UltraChart.Design.Strings";
	private const string AssemblyPrefix = "Pelvalio";
	internal const string AssemblyName = "Pelvalio.Win.UltraWinDataSource.v6.3.Design";
	internal const string AssemblyProduct = "Pelvalio.Win.UltraWinDataSource";
	internal const string AssemblyDescriptionBase = "Infragistics UltraDataSource component designer library";
	internal const string Configuration = "Release";
	internal const string ProductTitleSuffix = "";
}
