using Infragistics.Win;

namespace Infragistics.UltraChart.Resources.Editor
{
    partial class StringAlignmentEditorControl
    {
        /// <summary>
        /// UIElement draw filter applied to the checked alignment button.
        /// </summary>
        internal class StateButtonDrawFilter : IUIElementDrawFilter
        {
            /// <summary>
            /// Returning true skips the default drawing for the filtered phase.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
			{		
				//Do Nothing
                return true;
            }

            /// <summary>
            /// Only the focus phase is filtered, so the checked button is drawn without a focus
            /// rectangle.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
			{
				//We Do Want To Override This Phase
				return DrawPhase.BeforeDrawFocus;
			}
		}
	}
}
