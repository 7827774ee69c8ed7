using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for ChartAreaCollectionEditorForm.
	/// </summary>
	public sealed class ChartAreaCollectionEditorForm : ChartCollectionEditorBaseForm
	{

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Collection editor for chart areas. Its layout and title are set in InitializeComponent.
		/// </summary>
		public ChartAreaCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
			: base(collection, property)
		{
			// Required designer code.
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.HelpVisible = true;
			this.propertyGrid.ToolbarVisible = true;
			this.propertyGrid.Visible = true;
			// 
			// listBox
			// 
			this.listBox.Visible = true;
			// 
			// ChartAreaCollectionEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 405);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox});
			this.Name = "ChartAreaCollectionEditorForm";
			this.Text = Infragistics.UltraChart.Design.SR.GetString("SR_ChartArea_Collection_Editor");
			this.ResumeLayout(false);
		}
		

		/// <summary>
		/// The names of the types which the user can add to the collection
		/// </summary>
		protected override string[] TypeNames
		{
			// Only one kind of item can be added, and this single name pairs with the single
			// ChartArea type in ItemTypes.
			get {return new string[] {"Chart Area"}; }
		}

		/// <summary>
		/// The types which the user can add to the collection, as an array which corresponds to the array of TypeNames[]
		/// </summary>
		protected override Type[] ItemTypes
		{
			get {return new Type[] {
				typeof(ChartArea)
				};	}
		}
	}
}
