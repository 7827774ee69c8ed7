/*
 * Applies a preset to a chart, loading the shared designer settings on first use and then choosing
 * between a preset path from those settings and a preset embedded in this assembly.
 */
using System.IO;
using System.Reflection;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A utility class to load the default preset.
	/// </summary>
	public class DefaultPreset
	{
		private const string DefaultPresetResourceName = "Infragistics.UltraChart.Design.DefaultPresets.UltraChartDefaultPreset.xml";

        /// <summary>
        /// Loads the default preset.
        /// </summary>
        /// <param name="chart">Chart object.</param>
        public static void LoadDefaultPreset(Infragistics.Win.UltraWinChart.UltraChart chart)
        {
            if (chart == null)
                return;

            // Settings are cached on ChartWizard, so only the first call loads them and later
            // calls reuse the result.
            if (ChartWizard.Settings == null)
            {
                string relativePath = "ChartDesignerSettings";
                ChartWizard.Settings = DesignerSettings.Load(relativePath);
            }
            if (ChartWizard.Settings != null)
            {
                // When settings exist but disable the default preset, the chart is left unchanged.
                if (!ChartWizard.Settings.UseDefaultPreset)
                    return;
                
                if (ChartWizard.Settings.DefaultPresetPath != null && ChartWizard.Settings.DefaultPresetPath.Length > 0)
                {
                    chart.LoadPreset(ChartWizard.Settings.DefaultPresetPath, false);
                    return;
                }
            }
            // Reached when settings are still null or give an empty path, so the embedded resource
            // is used instead.
            Stream s = typeof(DefaultPreset).Assembly.GetManifestResourceStream(DefaultPresetResourceName);
            chart.LoadPreset(s, false);
        }
	}
}
