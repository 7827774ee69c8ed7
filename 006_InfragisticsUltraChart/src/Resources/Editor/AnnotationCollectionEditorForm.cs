/*
 * Builds the designer form for editing a chart's annotation collection on top of the shared chart
 * collection editor form. The constructor hands the collection and property descriptor to the base
 * form. It then runs InitializeComponent, which reads most layout and text values for the form,
 * its property grid, its list box and an extra label from the form's resource file. TypeNames and
 * ItemTypes are parallel five-entry arrays: the name at each index labels the annotation type at
 * that same index, so any change to one must be mirrored in the other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AnnotationCollectionEditorForm.
	/// </summary>
	internal sealed class AnnotationCollectionEditorForm : ChartCollectionEditorBaseForm
	{
		private System.Windows.Forms.Label annotationsListLabel;
		private System.ComponentModel.Container components = null;

		public AnnotationCollectionEditorForm(IChartCollection collection, PropertyDescriptor property)
			: base(collection, property)
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Each GetObject result is unboxed or cast to the property's type, so a missing or
		/// mistyped resource entry makes construction of the form throw.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AnnotationCollectionEditorForm));
			this.annotationsListLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.HelpVisible = ((bool)(resources.GetObject("propertyGrid.HelpVisible")));
			this.propertyGrid.ToolbarVisible = true;
			this.propertyGrid.Visible = ((bool)(resources.GetObject("propertyGrid.Visible")));
			// 
			// listBox
			// 
			this.listBox.Visible = ((bool)(resources.GetObject("listBox.Visible")));
			// 
			// annotationsListLabel
			// 
			this.annotationsListLabel.AccessibleDescription = ((string)(resources.GetObject("annotationsListLabel.AccessibleDescription")));
			this.annotationsListLabel.AccessibleName = ((string)(resources.GetObject("annotationsListLabel.AccessibleName")));
			this.annotationsListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("annotationsListLabel.Anchor")));
			this.annotationsListLabel.AutoSize = ((bool)(resources.GetObject("annotationsListLabel.AutoSize")));
			this.annotationsListLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("annotationsListLabel.Dock")));
			this.annotationsListLabel.Enabled = ((bool)(resources.GetObject("annotationsListLabel.Enabled")));
			this.annotationsListLabel.Font = ((System.Drawing.Font)(resources.GetObject("annotationsListLabel.Font")));
			this.annotationsListLabel.Image = ((System.Drawing.Image)(resources.GetObject("annotationsListLabel.Image")));
			this.annotationsListLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("annotationsListLabel.ImageAlign")));
			this.annotationsListLabel.ImageIndex = ((int)(resources.GetObject("annotationsListLabel.ImageIndex")));
			this.annotationsListLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("annotationsListLabel.ImeMode")));
			this.annotationsListLabel.Location = ((System.Drawing.Point)(resources.GetObject("annotationsListLabel.Location")));
			this.annotationsListLabel.Name = "annotationsListLabel";
			this.annotationsListLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("annotationsListLabel.RightToLeft")));
			this.annotationsListLabel.Size = ((System.Drawing.Size)(resources.GetObject("annotationsListLabel.Size")));
			this.annotationsListLabel.TabIndex = ((int)(resources.GetObject("annotationsListLabel.TabIndex")));
			this.annotationsListLabel.Text = resources.GetString("annotationsListLabel.Text");
			this.annotationsListLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("annotationsListLabel.TextAlign")));
			this.annotationsListLabel.Visible = ((bool)(resources.GetObject("annotationsListLabel.Visible")));
			// 
			// AnnotationCollectionEditorForm
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.propertyGrid,
																		  this.listBox,
																		  this.annotationsListLabel});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AnnotationCollectionEditorForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The names of the types which the user can add to the collection
		/// </summary>
		protected override string[] TypeNames
		{
			get {return new string[] {
										 Infragistics.UltraChart.Design.SR.GetString("SR_Line_Annotation"), // SR_Line_Annotation
										 Infragistics.UltraChart.Design.SR.GetString("SR_Ellipse_Annotation"), // SR_Ellipse_Annotation
										 Infragistics.UltraChart.Design.SR.GetString("SR_Callout_Annotation"), // SR_Callout_Annotation
										 Infragistics.UltraChart.Design.SR.GetString("SR_Box_Annotation"), // SR_Box_Annotation
										 Infragistics.UltraChart.Design.SR.GetString("SR_LineImage_Annotation") // SR_LineImage_Annotation
									};	}
		}

		/// <summary>
		/// The types which the user can add to the collection, as an array which corresponds to the array of TypeNames[]
		/// </summary>
		protected override Type[] ItemTypes
		{
			get {return new Type[] {
									   typeof(Infragistics.UltraChart.Resources.Appearance.LineAnnotation),
									   typeof(Infragistics.UltraChart.Resources.Appearance.EllipseAnnotation),
									   typeof(Infragistics.UltraChart.Resources.Appearance.CalloutAnnotation),
									   typeof(Infragistics.UltraChart.Resources.Appearance.BoxAnnotation),
									   typeof(Infragistics.UltraChart.Resources.Appearance.LineImageAnnotation)
									};	}
		}
	}
}
