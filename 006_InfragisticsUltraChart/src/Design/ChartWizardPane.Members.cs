/*
 * Keeps the chart wizard pane's controls and working state and ties the pane to the component
 * being designed. Assigning Component stores it, notes whether it is the Windows Forms UltraChart,
 * and picks a data accessor: the component's own IPropPack, or else a ComponentPropPack that reads
 * and writes DataSource and DataMember through TypeDescriptor. For a Windows Forms chart,
 * assignment copies the component's settings into the preview ultraChart1, and ApplySettings
 * copies the preview back; both copies write one chart's preset to a string and load it into the
 * other. The preview reflects the component only after Component is set, and edits reach the
 * component only when ApplySettings runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
namespace Infragistics.UltraChart.Design
{
	using Infragistics.Win.UltraWinChart;

	/// <summary>
	/// The pane's controls and state, and its link to the designed component.
	/// </summary>
	public partial class ChartWizardPane
	{
		#region Controls

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid1;
		private Infragistics.UltraChart.Resources.Editor.GridControl gridControl1;
		private Infragistics.Win.Misc.UltraButton cmdUnbindFromDataSource2;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl axisWizardTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private NewLabelControl newLabelControl1;
		private NewLabelControl newLabelControl12;
		private NewLabelControl newLabelControl13;
		private NewLabelControl newLabelControl14;
		private NewLabelControl newLabelControl2;
		private NewLabelControl newLabelControl3;
		private NewLabelControl newLabelControl4;
		private NewLabelControl newLabelControl5;
		private NewLabelControl newLabelControl6;
		private NewLabelControl newLabelControl7;
		private NewLabelControl newLabelControl8;
		private NewLabelControl newLabelControl9;
		private RoundBorderListBox listBox1;
		private RoundBorderListBox listBox2;
		private RoundBorderListBox listBox3;
		private RoundBorderListBox listBox4;
		private RoundRectGroupBox roundRectGroupBox2;
		private RoundRectGroupBox roundRectGroupBox3;
		private RoundRectGroupBox roundRectGroupBox4;
		private RoundRectTextBox roundRectTextBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox showLegend;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel38;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel41;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.Panel panel47;
		private System.Windows.Forms.Panel panel48;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel54;
		private System.Windows.Forms.Panel panel55;
		private System.Windows.Forms.Panel panel56;
		private System.Windows.Forms.Panel panel57;
		private System.Windows.Forms.Panel panel58;
		private System.Windows.Forms.Panel panel59;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel60;
		private System.Windows.Forms.Panel panel61;
		private System.Windows.Forms.Panel panel62;
		private System.Windows.Forms.Panel panel63;
		private System.Windows.Forms.Panel panel64;
		private System.Windows.Forms.Panel panel65;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter12;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.Splitter splitter5;
		private System.Windows.Forms.Splitter splitter6;
		private System.Windows.Forms.Splitter splitter7;
		private System.Windows.Forms.Splitter splitter8;
		private System.Windows.Forms.Splitter splitter9;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage axes;
		private System.Windows.Forms.TabPage chartdata;
		private System.Windows.Forms.TabPage charttitle;
		private System.Windows.Forms.TabPage charttype;
		private System.Windows.Forms.TabPage colormodel;
		private System.Windows.Forms.TabPage datalabels;
		private System.Windows.Forms.TabPage legend;
		private TitleWithFont titleWithFont1;
		private TitleWithFont titleWithFont2;
		private TitleWithFont titleWithFont3;
		private TitleWithFont titleWithFont4;

		#endregion // Controls

		#region State

		/// <summary>
		/// Three Box primitives, each starting as a zero-size rectangle at the origin.
		/// </summary>
		private Box b1 = new Box(new System.Drawing.Rectangle(0, 0, 0, 0));
		private Box b2 = new Box(new System.Drawing.Rectangle(0, 0, 0, 0));
		private Box b3 = new Box(new System.Drawing.Rectangle(0, 0, 0, 0));
		private System.Drawing.Brush br;
		/// <summary>
		/// Static, so one table is shared by every pane in the process; it starts null.
		/// </summary>
		private static Hashtable surrogateTableData;
		/// <summary>
		/// Jagged: an array of axis-settings arrays, and each inner array may have its own length.
		/// </summary>
		private ChartWizardPane.AxisSettings[][] mAxesName;
		private TileSkin chartImages;
		private ChartAppearance appearanceUnderobservation;
		private System.Text.RegularExpressions.Regex datValFormat;
		private System.Text.RegularExpressions.Regex rowLabelFormat;
		private System.Text.RegularExpressions.Regex colLabelFormat;
		private System.Text.RegularExpressions.Regex percentFormat;
		private PaintElement _TextPropBarPE;
		private ChartWizard _WizardForm;
		/// <summary>
		/// Null both when nothing is assigned and when the assigned value is not an IComponent.
		/// </summary>
		private IComponent _Component;
		/// <summary>
		/// Never null after a non-null Component is assigned: it holds either the component's own
		/// IPropPack or a ComponentPropPack wrapped around it.
		/// </summary>
		private IPropPack _IPropPack;
		// True when the designed component is the Windows Forms chart.
		private bool _WinComponent;
		// When set, the chart type list changes the data but not the chart's type.
		private bool freezeChartType = false;

		#endregion // State

		/// <summary>The chart type at a position of the type list: the ordered types but the Gantt chart.</summary>
		private static Infragistics.UltraChart.Shared.Styles.ChartType ListedChartType(int index)
		{
			// Rebuilds the filtered array on every call and indexes it, so positions after Gantt
			// shift down by one: if Gantt were third in OrderedChartTypes, index 2 would return
			// the fourth type. An index that is negative, or at or past the filtered length,
			// throws IndexOutOfRangeException.
			return Array.FindAll(ChartTypeCtrl.OrderedChartTypes, t => t != Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart)[index];
		}

		#region Component

		/// <summary>
		/// The designed component. The preview chart takes its settings, and its data source is
		/// the one the data step binds to.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Component
		{
			// Returns the stored IComponent, so a value that is not a component reads back as null
			// even though its data accessor was set.
			get { return this._Component; }
			set
			{
				// Every field is reassigned on each set, so assigning null clears the component,
				// the Windows flag and the accessor together.
				this._Component = value as IComponent;
				this._WinComponent = value is UltraChart;
				this._IPropPack = value as IPropPack;
				// A value that implements IPropPack is used as it is; any other non-null value is
				// wrapped, and a null value leaves the accessor null.
				if (this._IPropPack == null && value != null)
					this._IPropPack = new ComponentPropPack(value);
				// Only a Windows Forms chart is copied into the preview; any other component
				// leaves ultraChart1 as it was.
				if (this._WinComponent)
					CopySettings((UltraChart)value, this.ultraChart1);
			}
		}

		/// <summary>The site of the designed component.</summary>
		public ISite DesignSite
		{
			// Null when no component is set, or when the component has no site, such as one that
			// is not placed in a designer.
			get { return this._Component == null ? null : this._Component.Site; }
		}

		/// <summary>
		/// Writes the preview chart's settings onto the designed component.
		/// </summary>
		public void ApplySettings()
		{
			// For any component other than the Windows Forms chart this does nothing, so edits to
			// the preview stay in the pane.
			if (this._WinComponent)
				CopySettings(this.ultraChart1, (UltraChart)this._Component);
		}

		// The settings travel as a preset, the way the wizard's rollback keeps them.
		private static void CopySettings(UltraChart from, UltraChart to)
		{
			// The preset text lives only in memory: one chart writes it and the other reads the
			// same string straight back.
			StringWriter writer = new StringWriter();
			// ~default(PresetType) inverts every bit of the enum's zero value, so the mask has all
			// bits set and every flag the enum can hold is requested.
			from.SavePreset(writer, "Wizard", "", ~default(WinChartHelper.PresetType));
			to.LoadPreset(new StringReader(writer.ToString()), true);
		}

		/// <summary>Reads a component's DataSource and DataMember properties.</summary>
		private class ComponentPropPack : IPropPack
		{
			/// <summary>
			/// Read and written through TypeDescriptor on every access, so the pack holds no copy
			/// of the values and always sees the component's current properties.
			/// </summary>
			private readonly object component;

			/// <summary>
			/// Built only for a non-null value, so the component is never null.
			/// </summary>
			public ComponentPropPack(object component)
			{
				this.component = component;
			}

			public object DataSource
			{
				get { return this.Get("DataSource"); }
				set { TypeDescriptor.GetProperties(this.component)["DataSource"].SetValue(this.component, value); }
			}

			public string DataMember
			{
				// The as string cast yields null when DataMember is missing, is null, or is not a
				// string.
				get { return this.Get("DataMember") as string; }
				set { TypeDescriptor.GetProperties(this.component)["DataMember"].SetValue(this.component, value); }
			}

			private object Get(string name)
			{
				// The collection's lookup by name returns null for an unknown name, and Get turns
				// that into a null result instead of an exception.
				PropertyDescriptor property = TypeDescriptor.GetProperties(this.component)[name];
				return property == null ? null : property.GetValue(this.component);
			}
		}

		#endregion // Component
	}
}
