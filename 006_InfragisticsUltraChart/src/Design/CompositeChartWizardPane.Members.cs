using System;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// The handlers behind the pane's Updated event, and the event raised when a blink ends.
	/// </summary>
	public partial class CompositeChartWizardPane
	{
		private EventHandler updatedHandler;

		/// <summary>Raised when an element's blink has finished.</summary>
		public event EventHandler BlinkComplete;
	}
}
