using System;
using System.Windows.Forms.Design;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Editor;
using SRProvider = Infragistics.Shared.SR;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// Designer for the chart control: adds Chart Wizard and Layout Wizard verbs and hides the
	/// properties the component lists as internal.
	/// </summary>
	public class UltraWinChartDesigner : ControlDesigner
	{
		LayoutWizard Wizard;
		ChartWizard ChartWiz;

		public UltraWinChartDesigner() : base()
		{
			Wizard = LayoutWizard.Create();

			ChartWiz = ChartWizard.Create();
		}

		/// <summary>
		/// A new chart gets the default preset, then the wizard out of the box (Mono's base has no such step).
		/// </summary>
		public override void InitializeNewComponent(IDictionary defaultValues)
		{
			DefaultPreset.LoadDefaultPreset(this.Component as Infragistics.Win.UltraWinChart.UltraChart);
			ChartWiz.ShowDialogOutOfBox(this.Component);
		}

		/// <summary>
		/// Remove any properties that are used for internal purposes only.
		/// </summary>
		/// <param name="properties"></param>
		protected override void PostFilterProperties(IDictionary properties)
		{
			// The cast requires the designed component to implement IChartComponent. Each listed
			// name that the grid holds is removed, so it never shows in the property grid; a null
			// list hides nothing.
			ArrayList al = ((IChartComponent)(this.Component)).GetComponentInfo();
			if(al != null)
			{
				foreach (object e in al)
					if(properties.Contains(e.ToString()))
						properties.Remove(e.ToString());
			}
			base.PostFilterProperties(properties);
		}

		public override DesignerVerbCollection Verbs
		{			
			get
			{
			
				DesignerVerbCollection verbs = new DesignerVerbCollection();             
			
				// Base verbs come first, so the two wizard verbs are listed after them.
				verbs.AddRange(base.Verbs);

				verbs.Add(new DesignerVerb(SRProvider.GetString("Verb_ChartWizard"), new System.EventHandler(VerbChartWiz)));

				// Add a Wizard designer verb.
				verbs.Add(new DesignerVerb(SRProvider.GetString("Verb_LayoutWizard"), new System.EventHandler(this.SaveLoadLayout)));
                
				return verbs;             

			}         
		}

		public void SaveLoadLayout(object o, EventArgs e)
		{
			// Surface and Component Accessible	
			if (this.Wizard != null)
			{				
				// The wizard acts on whatever Component it holds, so it is set before each Show.
				Wizard.Component = Component;
				Wizard.Show();
			}
		}

		public void VerbChartWiz(object o, EventArgs e)
		{
			ChartWiz = ChartWizard.Create();
			if (ChartWiz != null)
			{
				ChartWiz.ShowDialog(this.Component);
			}
		}
	}
}
