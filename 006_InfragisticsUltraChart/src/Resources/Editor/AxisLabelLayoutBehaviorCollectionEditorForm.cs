/*
 * Provides the designer form for an axis label layout behavior collection, with five behavior
 * types that can be added. A bottom panel holds a hint label and a button that restores the
 * default behaviors. The constructor builds the layout and then replaces the label and button
 * texts with localized strings. The button handler rebuilds both the edited collection and the
 * list box from the default collection, so the two stay in the same order.
 */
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
using Infragistics.Win.Misc;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AxisLabelLayoutBehaviorCollectionEditorForm.
	/// </summary>
	internal sealed class AxisLabelLayoutBehaviorCollectionEditorForm : ChartCollectionEditorBaseForm
	{

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraLabel clickHereLabel;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton defaultButton;
		
		public AxisLabelLayoutBehaviorCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
			: base(collection, property)
		{
			// Required designer code.
			this.InitializeComponent();
			// Runs after InitializeComponent so the localized text replaces the literal
			// "Infragistics Default" set there.
			this.clickHereLabel.Text = Infragistics.UltraChart.Design.SR.GetString("SR_LAYOUTBEHAVIORSCLICKHERELABEL");
			this.defaultButton.Text = Infragistics.UltraChart.Design.SR.GetString("SR_INFRAGISTICS_DEFAULT");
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
			this.defaultButton = new Infragistics.Win.Misc.UltraButton();
			this.clickHereLabel = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.ultraToolbarsManager1.SetContextMenuUltra(this.propertyGrid, "propertyGridContextMenu");
			this.propertyGrid.HelpVisible = true;
			this.propertyGrid.ToolbarVisible = true;
			this.propertyGrid.Visible = true;
			// 
			// listBox
			// 
			this.listBox.Visible = true;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
			// 
			// defaultButton
			// 
			this.defaultButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.defaultButton.Location = new System.Drawing.Point(496, 0);
			this.defaultButton.Name = "defaultButton";
			this.defaultButton.Size = new System.Drawing.Size(128, 24);
			this.defaultButton.TabIndex = 14;
			this.defaultButton.Text = "Infragistics Default";
			this.defaultButton.Click += new System.EventHandler(this.defaultButton_Click);
			// 
			// clickHereLabel
			// 
			this.clickHereLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clickHereLabel.Name = "clickHereLabel";
			this.clickHereLabel.Size = new System.Drawing.Size(624, 24);
			this.clickHereLabel.TabIndex = 14;
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.defaultButton,
																				 this.clickHereLabel});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 381);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(624, 24);
			this.panel1.TabIndex = 15;
			// 
			// AxisLabelLayoutBehaviorCollectionEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 405);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox,
																		  this.panel1});
			this.Name = "AxisLabelLayoutBehaviorCollectionEditorForm";
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Clears the edited collection and the list together, then refills both from the default
		/// collection in one loop, so the list item at index i is always the collection item at
		/// index i.
		/// </summary>
		private void defaultButton_Click(object sender, System.EventArgs e)
		{
			this.Collection.Clear();
			this.listBox.L.Items.Clear();
			AxisLabelLayoutBehaviorCollection defaultColl = Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutBehaviorCollection.GetDefaultCollection();
			foreach (AxisLabelLayoutBehavior beh in defaultColl)
			{
				this.Collection.Add(beh);
				this.listBox.L.Items.Add(beh);
			}
			// Selects the first restored behavior, which assumes the default collection yields at
			// least one item.
			this.listBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The names of the types which the user can add to the collection
		/// </summary>
		protected override string[] TypeNames
		{
			get {
				// The five names pair by index with the five types in ItemTypes; for example,
				// index 2 "Stagger Behavior" maps to StaggerAxisLabelLayoutBehavior.
				return new string[] { "Font Scaling Behavior", "WrapText Behavior", "Stagger Behavior", "Rotate Behavior", "ClipText Behavior"};
			}
		}

		/// <summary>
		/// The types which the user can add to the collection, as an array which corresponds to the array of TypeNames[]
		/// </summary>
		protected override Type[] ItemTypes
		{
			get { 
				return new Type[] {
									  typeof(FontScalingAxisLabelLayoutBehavior),
									  typeof(WrapTextAxisLabelLayoutBehavior),
									  typeof(StaggerAxisLabelLayoutBehavior),
									  typeof(RotateAxisLabelLayoutBehavior),
									  typeof(ClipTextAxisLabelLayoutBehavior)
				};
			}
		}
	}
}
