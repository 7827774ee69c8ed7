namespace Infragistics.UltraChart.Design
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
	using Infragistics.Shared;
	using System.ComponentModel.Design;
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Data.Processing;
	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.UltraChart.Resources;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinToolbars;
	using System.Data;	
	using System.Windows.Forms.Design;
	using System.Drawing.Imaging;
	using Infragistics.UltraChart.Shared.Serializations;
	using Infragistics.UltraChart.Data;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.UltraChart.Core.Layout;
	using Infragistics.UltraChart.Data.Series;
	using Infragistics.UltraChart.Core.Graphics;
	using Infragistics.UltraChart.Layout;
	using Infragistics.UltraChart.Render;
	using Infragistics.UltraChart.Core.Services;
	using Infragistics.UltraChart.Util;
	using GradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle;

    public partial class ChartWizardPane : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Preview chart; the constructor binds it to a demo table, rounds its border and shows
		/// tooltips on mouse move.
		/// </summary>
		internal UltraChart ultraChart1 = new UltraChart();
		private Render.IFGGraphics2D render = new Render.IFGGraphics2D();

		private System.Drawing.Brush br1 = Brushes.Black;
		private System.Drawing.Brush br2 = Brushes.White;
		private System.Drawing.Brush br3 = Brushes.Gray;

		private string[] formatString = new string[7];
		Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance DatApp = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
		private string FormatString = "";

        /// <summary>
        /// Adds 0 to 29 to integer sample values, so rows from each CreateSurrogateDataSource call
        /// differ.
        /// </summary>
        private Random rng = new Random();

		#region SurrogateData

        /// <summary>
        /// Order matters: the sample lookup first, then the designer controls and settings, then
        /// theming, texts, lists and the axis table, and finally the label, event and checkbox
        /// setup that relies on those lists.
        /// </summary>
        public ChartWizardPane()
        {
			// The lookup is built only while it is null, so an existing table is reused rather
			// than rebuilt.
			if (surrogateTableData == null)
			{
				surrogateTableData = new System.Collections.Hashtable();
				// DateTime.Now is read once, so the six dates are whole days apart from the same
				// instant.
				DateTime dt = DateTime.Now;
				surrogateTableData["bool"] = new object[] { true,false,true,false,true,false };
				// These are boxed ints, which is what the `is int` test in
				// CreateSurrogateDataSource looks for; for example, row 2 gives 30 plus 0 to 29.
				surrogateTableData["numeric"] = new object[] { 10,20,30,40,50,60 };
				surrogateTableData["string"] = new object[] { "abc","efg","hij","klm","nmo","pqr" };
				surrogateTableData["char"] = new object[] { 'a','b','c','d','e','f' };
				surrogateTableData["datetime"] = new object[] { dt,dt.AddDays(1),dt.AddDays(2),dt.AddDays(3),dt.AddDays(4),dt.AddDays(5) };

				// map .net types to the surrogate categories
				//
				surrogateTableData["System.Boolean"] = surrogateTableData["bool"];
				// Keys are full type names, matched against column.DataType.FullName; each alias
				// shares one of the five category arrays.
				surrogateTableData["System.Byte"] = surrogateTableData["numeric"];
				surrogateTableData["System.Char"] = surrogateTableData["char"];

				// Matching is by name string only, so these entries apply whenever a column's type
				// has that full name.
				surrogateTableData["System.Data.OracleClient.OracleBoolean"] = surrogateTableData["bool"];
				surrogateTableData["System.Data.OracleClient.OracleDateTime"] = surrogateTableData["datetime"];
				surrogateTableData["System.Data.OracleClient.OracleNumber"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.OracleClient.OracleString"] = surrogateTableData["string"];

				// SqlTypes structures map to the same categories as their plain counterparts.
				surrogateTableData["System.Data.SqlTypes.SqlBoolean"] = surrogateTableData["bool"];
				surrogateTableData["System.Data.SqlTypes.SqlByte"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlDateTime"] = surrogateTableData["datetime"];
				surrogateTableData["System.Data.SqlTypes.SqlDecimal"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlDouble"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlInt16"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlInt32"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlInt64"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlSingle"] = surrogateTableData["numeric"];
				surrogateTableData["System.Data.SqlTypes.SqlString"] = surrogateTableData["string"];

				// A type not listed here, such as Guid, gets no sample, and its cells stay null in
				// the generated rows.
				surrogateTableData["System.String"] = surrogateTableData["string"];
				surrogateTableData["System.DateTime"] = surrogateTableData["datetime"];
				surrogateTableData["System.Decimal"] = surrogateTableData["numeric"];
				surrogateTableData["System.Double"] = surrogateTableData["numeric"];
				surrogateTableData["System.Int16"] = surrogateTableData["numeric"];
				surrogateTableData["System.Int32"] = surrogateTableData["numeric"];
				surrogateTableData["System.Int64"] = surrogateTableData["numeric"];
				surrogateTableData["System.SByte"] = surrogateTableData["numeric"];
				surrogateTableData["System.Single"] = surrogateTableData["numeric"];
				surrogateTableData["System.UInt16"] = surrogateTableData["numeric"];
				surrogateTableData["System.UInt32"] = surrogateTableData["numeric"];
				surrogateTableData["System.UInt64"] = surrogateTableData["numeric"];
			}
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            LoadSettings();
			
            //set theme more cool 
			b1 = new Box(new Rectangle(0,0,0,0));
			// The boxes start with an empty rectangle; only their paint elements are used, through
			// ListBoxPE, TabNormalPE and TabOverPE.
			b1.Roundness = 5;
			b2 = new Box(new Rectangle(0,0,0,0));
			b2.Roundness = 5;
			b3 = new Box(new Rectangle(0,0,0,0));
			b3.Roundness = 5;

			// Opaque vertical-center gradient with a white stroke, exposed as ListBoxPE.
			b1.PE.Fill = Color.FromArgb(10, 62, 152);
			b1.PE.FillStopColor = Color.FromArgb(88, 134, 213);
			b1.PE.FillOpacity = (byte)255;
			b1.PE.FillStopOpacity = (byte)255;
			b1.PE.FillGradientStyle = GradientStyle.VerticalCenter;
			b1.PE.ElementType=PaintElementType.Gradient;
			b1.PE.Stroke=Color.White;

			// Stroke and fill share one color, fading to white, with no stroke width; exposed as
			// TabNormalPE.
			b2.PE.StrokeWidth = 0;
			b2.PE.FillStopColor = Color.White;
			b2.PE.Stroke = b2.PE.Fill = Color.FromArgb(12, 64, 153);
			b2.PE.FillOpacity = (byte)255;
			b2.PE.FillStopOpacity = (byte)255;
			b2.PE.FillGradientStyle = GradientStyle.VerticalCenter;
			b2.PE.ElementType = PaintElementType.Gradient;

			// Same layout as b2 but with a blue stop color; exposed as TabOverPE.
			b3.PE.StrokeWidth = 0;
            b3.PE.FillStopColor = Color.FromArgb(4, 101, 241); ;
			b3.PE.Stroke = b3.PE.Fill = Color.FromArgb(12, 64, 153);
			b3.PE.FillOpacity = (byte)255;
			b3.PE.FillStopOpacity = (byte)255;
			b3.PE.FillGradientStyle = GradientStyle.VerticalCenter;
			b3.PE.ElementType = PaintElementType.Gradient;

			// All four title controls get b3's paint element.
			titleWithFont1.PE = titleWithFont2.PE = titleWithFont3.PE = titleWithFont4.PE = b3.PE;

			this.cmdUnbindFromDataSource2.Text = SR.GetString("LD_Bind");
            label5.Text = SR.GetString("DS_Task_Axes");
            // Each tab's caption comes from the key "TabTitle_" plus the page name, so a page
            // named Data reads "TabTitle_Data".
            foreach (TabPage tp in this.tabControl1.TabPages)
            {
                tp.Text = SR.GetString("TabTitle_" + tp.Name);
            }

			this.listBox1.L.Items.Clear();
			foreach (ChartType ct in ChartTypeCtrl.OrderedChartTypes)
			{
				// The Gantt chart is left out of the type list (ListedChartType maps positions back).
				if (ct == ChartType.GanttChart)
					continue;

				// Display names come from "SR_" plus the enum name; a missing or empty resource
				// falls back to the enum name itself.
				string temp=SR.GetString("SR_"+ct.ToString());
				if ( temp==null || temp.Length==0)
					temp=ct.ToString();
				listBox1.L.Items.Add(temp);
			}

			this.label5.Text = SR.GetString("DS_CorrectFormatString");
			this.label4.Text = SR.GetString("DS_DataLabels_Text");
			this.label3.Text = SR.GetString("DS_Legend_Text1");
            this.label6.Text = SR.GetString("DS_Title_Text1");
			this.label1.Text = SR.GetString("DS_DataSource_Text1");
			this.checkBox2.Text = SR.GetString("DS_DataSource_Text2");
			this.checkBox1.Text = SR.GetString("DS_DataSource_Text3");
			this.checkBox4.Text = SR.GetString("DS_DataSource_Text4");
			this.label2.Text = SR.GetString("DS_DataSource_Text5");
            this.checkBox9.Text = SR.GetString("DS_Checkbox_DataLabels");
			this.newLabelControl12.Text2 = SR.GetString("DS_AxisSettings");
			
			this.newLabelControl6.Text1 = SR.GetString("DS_ColorModel_Text1");
			this.newLabelControl6.Text2 = SR.GetString("DS_ColorModel_Text2");
            // Both picture boxes load the same "pictureBox1.Image" resource of this type.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartWizardPane));
            this.pictureBox2.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
            this.pictureBox4.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
            this.checkBox5.Text = SR.GetString("CHK_Visible");
            this.checkBox6.Text = SR.GetString("CHK_CategoryVisible");
            this.checkBox7.Text = SR.GetString("CHK_MinorGridLines");
            this.checkBox8.Text = SR.GetString("CHK_MajorGridLines");
            this.newLabelControl8.Text1 = SR.GetString("DS_ColorModel_Text4");
            this.newLabelControl8.Text2 = SR.GetString("DS_ColorModel_Text4_1");
            this.newLabelControl9.Text1 = SR.GetString("DS_ColorModel_Text5");
            this.newLabelControl9.Text2 = SR.GetString("DS_ColorModel_Text5_1");
            this.showLegend.Text = SR.GetString("DS_ShowLegend");
            this.newLabelControl14.Text1 = SR.GetString("DS_ShowLegend_1");
            this.newLabelControl14.Text2 = SR.GetString("DS_ShowLegend_2");
            this.radioButton2.Text = SR.GetString("DS_LegendLocationRight");
            this.radioButton4.Text = SR.GetString("DS_LegendLocationBottom");
            this.radioButton1.Text = SR.GetString("DS_LegendLocationLeft");
            this.radioButton3.Text = SR.GetString("DS_LegendLocationTop");
            
            this.axisWizardTabControl.Tabs[0].Text = SR.GetString("DS_Axes_Primary");
            this.newLabelControl13.Text1 = SR.GetString("DS_Axes_Gridlines");
		
            this.newLabelControl3.Text1 = SR.GetString("DS_Title_Bottom");
            this.newLabelControl2.Text1 = SR.GetString("DS_Title_Top");
            this.newLabelControl4.Text1 = SR.GetString("DS_Title_Left");
            this.newLabelControl5.Text1 = SR.GetString("DS_Title_Right");


			// Each AxisSettings pairs a localized caption with a property path such as "Axis.X".
			ChartWizardPane.AxisSettings[] axesXY = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("X_Text"),"Axis.X"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y") };

			ChartWizardPane.AxisSettings[] axesXYZ = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("X_Text"),"Axis.X"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Z_Text"),"Axis.Z") };

			ChartWizardPane.AxisSettings[] axesXYX2Y2 = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("X_Text"),"Axis.X"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y"),
				  new ChartWizardPane.AxisSettings(SR.GetString("X2_Text"),"Axis.X2"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y2_Text"),"Axis.Y2") };

			ChartWizardPane.AxisSettings[] axesYZY2Z2 = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Z_Text"),"Axis.Z"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y2_Text"),"Axis.Y2"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Z2_Text"),"Axis.Z2") };

			ChartWizardPane.AxisSettings[] axesXZX2Z2 = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("X_Text"),"Axis.X"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Z_Text"),"Axis.Z"),
				  new ChartWizardPane.AxisSettings(SR.GetString("X2_Text"),"Axis.X2"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Z2_Text"),"Axis.Z2") };

			// Radial charts label their X axis with the radial caption.
			ChartWizardPane.AxisSettings[] axesRadial = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("Radial_Text"),"Axis.X"),
				  new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y") };

			// Pie-like charts get a single entry pointing at their Labels settings rather than an
			// axis.
			ChartWizardPane.AxisSettings[] axesPie = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"PieChart3D.Labels") };

			// In the table built next, 51 entries follow chart-type order, several types share one
			// array, and position 34 is null, so that type yields no axis list.
			ChartWizardPane.AxisSettings[] axesDoughnut = new ChartWizardPane.AxisSettings[]
				{ new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"DoughnutChart.Labels") };

			// one entry per chart type, indexed by its value
			mAxesName = new ChartWizardPane.AxisSettings[][]
								   {
									   axesXY, axesXY, axesXY, axesXY, axesPie,
									   axesXY, axesXY, axesXY, axesXYZ, axesXYZ,
									   axesXYZ, axesXYZ, axesXYZ, axesPie, axesXY,
									   axesXY, axesXY, axesYZY2Z2, axesXZX2Z2,
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Y_Text"),"Axis.Y") },
									   axesDoughnut, axesXY, axesXY, axesXYX2Y2, axesXYX2Y2,
									   axesXY, axesXY, axesXY, axesRadial, axesXYX2Y2,
									   axesXYX2Y2, axesXYX2Y2, axesXYX2Y2, axesXYX2Y2, null,
									   axesDoughnut, axesYZY2Z2, axesXZX2Z2, axesXYZ, axesXYZ,
									   axesXY, axesXY, axesXYZ, axesXYZ,
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"FunnelChart.Labels") },
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"FunnelChart3D.Labels") },
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"PyramidChart.Labels") },
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"PyramidChart3D.Labels") },
									   new ChartWizardPane.AxisSettings[] { new ChartWizardPane.AxisSettings(SR.GetString("Pie_Text"),"ConeChart3D.Labels") },
									   axesXYZ, axesXYZ
								   };

			// hookup event handlers
            //
            this.roundRectTextBox1.TextBox.TextChanged += new EventHandler(roundRectTextBox1_TextChanged);

            // DataBind must follow setting DataSource for the preview to pick up the demo rows.
            ultraChart1.Data.DataSource = Infragistics.UltraChart.Data.DemoTable.AllPositive();
            ultraChart1.Data.DataBind();

			// Do not forget the round corners...
            ultraChart1.Border.CornerRadius = 5;
            ultraChart1.Tooltips.Display = TooltipDisplay.MouseMove;
			
			// Enum.GetNames returns the names ordered by underlying value, and listBox2 keeps that
			// order.
			string[] _AryColorModels = Enum.GetNames(typeof(ColorModels));
            listBox2.L.Items.Clear();
            for (int loop = 0; loop < _AryColorModels.Length; loop++)
            {
                this.listBox2.L.Items.Add(_AryColorModels[loop]);
            }
            listBox3.L.Items.Clear();
            listBox4.L.Items.Clear();
            string[] _AryColorScaling = Enum.GetNames(typeof(ColorScaling));
            // Color-scaling names fill listBox3 the same way.
            listBox3.L.Items.AddRange(_AryColorScaling);
            // The axis list starts with the entries for chart-type position 0, the two-axis X/Y
            // list.
            listBox4.L.Items.AddRange(mAxesName[0]);
			// These run last, after every list and the preview chart above are populated.
			InitLabelsSection();

            InitWizardEvents();

            UpdateCheckboxes();
        }

		/// <summary>
		/// Returns a new table with the source's columns and five generated rows, or null when the
		/// source is neither a DataTable nor a DataSet or has no columns.
		/// </summary>
		private object CreateSurrogateDataSource(object datasource, string dataMember, CurrencyManager cm, string relationName)
		{
			DataTable surrogateTable = null;
			DataTable sourceTable = null;

			if (datasource is DataTable)
			{
				surrogateTable = new DataTable(((DataTable)datasource).TableName);
				sourceTable = (DataTable)datasource;
			}
			else if (datasource is DataSet)
			{
				if (dataMember != null)
					surrogateTable = new DataTable(dataMember);
				else
					surrogateTable = new DataTable(((DataSet)datasource).Tables[0].TableName);
				// Columns are copied from the table the member names, or from the first table of
				// the DataSet when no such table exists. The DataSet must hold at least one table.
				if (dataMember != null && ((DataSet)datasource).Tables[dataMember] != null)
					sourceTable = ((DataSet)datasource).Tables[dataMember];
				else
					sourceTable = ((DataSet)datasource).Tables[0];
			}

			// Both tables are set only for the DataTable and DataSet cases.
			if (surrogateTable != null && sourceTable != null)
			{
				int columnCount = sourceTable.Columns.Count;
				// With zero columns no rows can be built, so the result becomes null.
				if (columnCount > 0)
				{
					// Column names and data types are copied, but constraints and keys are not.
					foreach (DataColumn column in sourceTable.Columns)
						surrogateTable.Columns.Add(column.ColumnName, column.DataType);

					// fill a few rows with sample values matching each column's type
					for (int row = 0; row < 5; row++)
					{
						// One value per column for each of the five rows; rows 0 to 4 fit the
						// six-item sample arrays.
						object[] values = new object[columnCount];
						for (int col = 0; col < values.Length; col++)
						{
							DataColumn column = surrogateTable.Columns[col];
							// Looked up by the column's type name; a missing entry leaves this
							// cell null.
							object[] sampleValues = (object[])surrogateTableData[column.DataType.FullName];
							if (sampleValues != null)
							{
								// Only boxed int samples are jittered; for example, row 1 gives 20
								// plus 0 to 29, so 20 to 49.
								if (sampleValues[row] is int)
									values[col] = (int)sampleValues[row] + rng.Next(30);
								else
									values[col] = sampleValues[row];
							}
						}
						// Added as a full row, so the array length must equal the column count.
						surrogateTable.Rows.Add(values);
					}
				}
				else
				{
					// A table with no columns is discarded rather than returned empty.
					surrogateTable = null;
				}
			}

			return surrogateTable;
		}

		#region Dispose

		/// <summary>
		/// Disposes the designer components only when disposing explicitly, then defers to the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion // Dispose

		#endregion SurrogateData

		#region Properties

        /// <summary>
        /// Gets or replaces the paint element of box b1.
        /// </summary>
        public Infragistics.UltraChart.Resources.Appearance.PaintElement ListBoxPE
        {
            get { return b1.PE; }
            set { b1.PE = value; }
        }
		/// <summary>
		/// Gets or replaces the paint element of box b2.
		/// </summary>
		public Infragistics.UltraChart.Resources.Appearance.PaintElement TabNormalPE
        {
            get { return b2.PE; }
            set { b2.PE = value; }
        }
		/// <summary>
		/// Gets or replaces the paint element of box b3; replacing it does not reassign the title
		/// controls set in the constructor.
		/// </summary>
		public Infragistics.UltraChart.Resources.Appearance.PaintElement TabOverPE
        {
            get { return b3.PE; }
            set { b3.PE = value; }
        }
		/// <summary>
		/// The getter returns the stored field, not whatever the grid or title controls currently
		/// hold.
		/// </summary>
		public Infragistics.UltraChart.Resources.Appearance.PaintElement TextPropBarPE
		{
			get{return this._TextPropBarPE;}
			set
			{
				this._TextPropBarPE = value;
                // One assignment chain gives the grid and all four title controls the same value.
                this.gridControl1.PE = this.titleWithFont1.PE = this.titleWithFont2.PE = this.titleWithFont3.PE = this.titleWithFont4.PE = value;
            }
		}

		#endregion Properties
	}
}
