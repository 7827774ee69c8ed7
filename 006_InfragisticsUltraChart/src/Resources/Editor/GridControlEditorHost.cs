/*
 * Hosts one grid control in a 200 by 200 editor surface and passes a chart grid appearance object
 * into it through SetValue and back out through GetValue.
 */
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for GridControlEditorHost.
	/// </summary>
	public class GridControlEditorHost : ChartEditorControlBase
	{
		private GridControl gridControl1;

		public GridControlEditorHost(ChartUIEditorBase ed) : base(ed)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridControl1 = new GridControl();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.BackColor = System.Drawing.SystemColors.Info;
			this.gridControl1.Component = null;
			this.gridControl1.Context = null;
			this.gridControl1.Editor = null;
			this.gridControl1.Grid = null;
			this.gridControl1.Location = new System.Drawing.Point(10, 10);
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Property = null;
			this.gridControl1.Size = new System.Drawing.Size(180, 180);
			this.gridControl1.TabIndex = 0;
			// 
			// GridControlEditorHost
			// 
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.Controls.Add(this.gridControl1);
			this.Name = "GridControlEditorHost";
			this.Size = new System.Drawing.Size(200, 200);
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetValue(object val)
		{
			// A value that is not a ChartGridAppearance becomes null through the as cast, which
			// clears the grid control's Grid.
			gridControl1.Grid = val as Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance;
		}

		public override object GetValue()
		{
			return gridControl1.Grid;
		}
	}
}
