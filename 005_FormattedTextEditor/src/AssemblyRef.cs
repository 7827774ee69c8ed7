/// <summary>
/// Groups compile-time string constants naming the assembly, product, description, build
/// configuration and resource base name; instances hold no state.
/// </summary>
internal class AssemblyRef {
    /// <summary>
    /// Being a public const, this value is compiled into any referencing assembly, so changing it
    /// requires those callers to be rebuilt.
    /// </summary>
    public const string BaseResourceName = "Infragistics.Win.SupportDialogs.strings";
    internal const string AssemblyName = "Pelvalio.Win.SupportDialogs.v6.3";
    internal const string AssemblyProduct = "Pelvalio.Win.SupportDialogs";
    internal const string AssemblyDescriptionBase = "Infragistics support dialogs library";
    internal const string Configuration = "Release";
    internal const string ProductTitleSuffix = "";
    public AssemblyRef() {
    }
}
