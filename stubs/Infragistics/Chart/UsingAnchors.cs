// Stands in for the vendor namespaces the chart designer names in using directives only: a
// namespace needs a type to exist.

namespace Infragistics.Licensing
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Licensing.Win.Controls
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Shared.Licensing
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Data
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Events
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Graphics
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Layout
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Provider
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Services
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Style
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Core.Util
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Data.Processing
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Data.Style
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.DataVisualization
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Designers
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Layout
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Layout.Appearance
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Layout.Core
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Mapping
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Mapping.Data
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Mapping.Grid
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Mapping.Style
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Resources.Skins
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Scale
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared.Events
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared.Processing
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared.Serializations
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared.Serializers
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Shared.Style
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Style
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Util
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.UltraChart.Version
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.WebUI.Shared
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Win.PropertyGridView
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Win.UltraWinEditors.Design
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>Named in a using only.</summary>
	public static class UsingAnchor { }
}
