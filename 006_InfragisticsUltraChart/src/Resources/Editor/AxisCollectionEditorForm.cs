using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AxisCollectionEditorForm.
	/// </summary>
	internal sealed class AxisCollectionEditorForm : ChartCollectionEditorBaseForm
	{

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		
		public AxisCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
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
			// AxisCollectionEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 405);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox});
			this.Name = "AxisCollectionEditorForm";
			this.Text = Infragistics.UltraChart.Design.SR.GetString("SR_Axis_Collection_Editor");
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The names of the types which the user can add to the collection
		/// </summary>
		protected override string[] TypeNames
		{
			get {
				// ToolClick matches these strings against toolbar tool keys, so renaming one stops
				// its button from adding an axis.
				return new string[] { "Horizontal Axis", "Vertical Axis"};
			}
		}

		/// <summary>
		/// The types which the user can add to the collection, as an array which corresponds to the array of TypeNames[]
		/// </summary>
		protected override Type[] ItemTypes
		{
			get { 
				// Both entries are AxisAppearance. ToolClick decides between horizontal and
				// vertical by creating an AxisItem with X_Axis or Y_Axis.
				return new Type[] {
									  typeof(AxisAppearance),
									  typeof(AxisAppearance)
								  };
			}
		}

		/// <summary>
		/// We override this, because no valid axis items exist by default.  The user must
		/// intentionally add the X and Y value axis items, and he should not be able to add 
		/// any others.
		/// </summary>
		/// <param name="type"></param>
		protected override void AddItem(Type type)
		{			
		}

		/// <summary>
		/// Over ride of ChartCollectionEditorBaseForm::OnLoaded
		/// This over ride is necessary for us to perform our own custom tasks when the 
		/// toolbar buttons are clicked which add a value axis.
		/// </summary>
		protected override void OnLoaded()
		{
			// Toolbar clicks are routed to ToolClick, since AddItem in this form adds nothing.
			ultraToolbarsManager1.ToolClick +=new ToolClickEventHandler(this.ToolClick);
		}

		/// <summary>
		/// custom functionality for the axis collection editor when adding items.
		/// Since we are only allowing the addition of two types of items, horizontal axis items
		/// and vertical axis items, etc, etc.  These toolbar buttons will need to be handled 
		/// differently then the base class handles them.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolClick(object sender, ToolClickEventArgs e)
		{
			// Nothing is added when there is no tool or no collection, but the chart is still
			// refreshed after every tool click.
			if (null != e.Tool && null != this.Collection)
			{
				AxisItem newItem = null;
								
				// The horizontal name is tested first, so a key containing both names yields an X
				// axis. A key matching neither adds nothing.
				if (((string)e.Tool.Key).IndexOf(this.TypeNames[0]) != -1)
				{
					// AxisNumber.X_Axis is horizontal axis, and AxisNumber.Y_Axis is vertical.
					newItem = new AxisItem(((IProvideChartComponent)this.Collection).ChartComponent, AxisNumber.X_Axis);
				}
				else if (((string)e.Tool.Key).IndexOf(this.TypeNames[1]) >= 0)
				{
					// AxisNumber.X_Axis is horizontal axis, and AxisNumber.Y_Axis is vertical.
					newItem = new AxisItem(((IProvideChartComponent)this.Collection).ChartComponent, AxisNumber.Y_Axis);
				}				

				// first we add the object to the global collection, since all our handlers are wired already to it.
				if (null != newItem)
                {
					((AxisCollection)this.Collection).Add(newItem);

					// now we add the item to the list box.
					this.listBox.SelectedIndex = this.listBox.Items.Add(newItem);
				}
			}
            
            // reflect changes in the designer
            RefreshChart();
		}
	}
}
