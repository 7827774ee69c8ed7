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
	/// Summary description for ChartLayerCollectionEditorForm.
	/// </summary>
	internal sealed class ChartLayerCollectionEditorForm : ChartCollectionEditorBaseForm
	{

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		
		public ChartLayerCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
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
			// ChartLayerCollectionEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 405);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox});
			this.Name = "ChartLayerCollectionEditorForm";
			this.Text = Infragistics.UltraChart.Design.SR.GetString("SR_ChartLayer_Collection_Editor");
			this.ResumeLayout(false);
		}
		

		/// <summary>
		/// The names of the types which the user can add to the collection
		/// </summary>
		protected override string[] TypeNames
		{
			// Only chart layers can be added, and this name pairs with the single
			// ChartLayerAppearance type in ItemTypes.
			get {return new string[] {"Chart Layer"}; }
		}

		/// <summary>
		/// The types which the user can add to the collection, as an array which corresponds to the array of TypeNames[]
		/// </summary>
		protected override Type[] ItemTypes
		{
			get {return new Type[] {
				typeof(ChartLayerAppearance)
				};	}
		}
	}
}
