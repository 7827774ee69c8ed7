/*
 * Holds the single ResourceCustomizer that SR consults for customized strings before it falls back
 * to resources.
 */
#region ResourceCustomizerLocator

internal class ResourceCustomizerLocator
{
	#region Customizer (instance used for customizing resource strings)

	internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();

	#endregion Customizer
}

#endregion ResourceCustomizerLocator
