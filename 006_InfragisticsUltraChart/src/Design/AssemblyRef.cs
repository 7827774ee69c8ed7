/*
 * Declares one string constant that names a base resource set, for other code to use.
 */
namespace Infragistics.UltraChart.Design
{
	internal class AssemblyRef
	{
		public const string BaseResourceName = "Infragistics.UltraChart.Design.Strings";
	}
}
