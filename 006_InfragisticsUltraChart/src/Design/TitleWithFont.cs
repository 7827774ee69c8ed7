using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A title's settings in a property grid, over a panel filled by the paint element.
	/// </summary>
	public class TitleWithFont : PEPanel
	{
		private readonly PropertyGrid grid = new PropertyGrid();

		public TitleWithFont()
		{
			this.grid.Dock = DockStyle.Fill;
			this.grid.ToolbarVisible = false;
			this.grid.HelpVisible = false;
			this.Padding = new Padding(4);
			this.Controls.Add(this.grid);
		}

		/// <summary>The fill behind the grid.</summary>
		public new PaintElement PE
		{
			set
			{
				if (value == null)
					return;
				base.PE.Fill = value.Fill;
				base.PE.FillStopColor = value.FillStopColor;
				base.PE.ElementType = value.ElementType;
				this.Invalidate();
			}
		}

		/// <summary>The title object edited.</summary>
		public object SelectedObject
		{
			get { return this.grid.SelectedObject; }
			set { this.grid.SelectedObject = value; }
		}
	}
}
