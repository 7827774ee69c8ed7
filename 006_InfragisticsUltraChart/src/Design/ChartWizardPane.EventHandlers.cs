namespace Infragistics.UltraChart.Design
{
	#region Using directives.
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Data;
	using Microsoft.Win32;
	using System.Windows.Forms;
	using System.Reflection;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.UltraChart.Data;
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Skins;
	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Shared.Licensing;
    using Infragistics.Shared;
	#endregion // Using directives.

	#region public class ChartWizardPane : System.Windows.Forms.UserControl

	/// <summary>
	/// Summary description for ChartWizardPane.
	/// </summary>
	public partial class ChartWizardPane : System.Windows.Forms.UserControl
	{
        #region public ChartWizard WizardForm

        /// <summary>
        /// Sets accessor to the form that hosts this pane
        /// </summary>
        public ChartWizard WizardForm
        {
            get
            {
                return _WizardForm;
            }

            set
            {
                _WizardForm = value;
            }
        }

		#endregion // public ChartWizard WizardForm

		#region public void GiveChart(Infragistics.Win.UltraWinChart.UltraChart chart)

		/// <summary>
		/// Given an instance of an UltraChart user control, this method will replace the
		/// default chart used by the ChartWizardPane
		/// </summary>
		/// <param name="chart">An instance of an UltraChart user control compatible with Visual Studio .NET</param>
		public void GiveChart( UltraChart chart )
		{
			// Moves ultraChart1 back under panel7 if something else has become its parent;
			// otherwise nothing changes.
			if( this.ultraChart1.Parent != this.panel7 )
			{
				this.ultraChart1.Parent.Controls.Remove( this.ultraChart1 );
				this.panel7.Controls.Add( this.ultraChart1 );
				return;
			}
		}

		#endregion // public void GiveChart(Infragistics.Win.UltraWinChart.UltraChart chart)

		#region private void ChartWizardPane_Load(object sender, System.EventArgs e)

		/// <summary>
		/// Initializes the UltraChart user control on this user interface and adds it
		/// to the wizard panel.
		/// </summary>
		private void ChartWizardPane_Load(object sender, System.EventArgs e) 
		{	
			
			this.panel7.Controls.Add(this.ultraChart1);
			this.panel47.Controls.AddRange(new Control[]{this.axisWizardTabControl});
			// The grid control edits the chart's own axis object, so changes there show up in the
			// chart straight away.
			this.gridControl1.Grid = this.ultraChart1.Axis;
		}

		#endregion // private void ChartWizardPane_Load(object sender, System.EventArgs e)

		#region void InitWizardEvents() {}

		/// <summary>
		/// Quickly initializes the events for all the tabbed pages within this user control
		/// </summary>
		public void InitWizardEvents() 
		{

			// Runs once the designer has built the child controls, because every line below
			// touches them.
			ultraButton1.Text = SR.GetString ("Button_Reset_Text");
            Bitmap bmpSkinList = (Bitmap)pictureBox14.Image;
			// This image strip serves the chart-type icons in listBox1_DrawItem, which indexes
			// into it as SkinIndex plus 0, 52 or 104.
			this.chartImages = ChartTypeCtrl.ChartImagesSkin;
			this.chartImages.MakeTransparent(Color.White);

			//Wizard Step 1 - Select Chart Type
			listBox1.L.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// Owner drawing with a fixed height means listBox1_DrawItem paints every row and each
			// row is 48 pixels tall.
			listBox1.L.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			listBox1.L.ItemHeight = 48;

			listBox1.L.DrawItem +=new DrawItemEventHandler(listBox1_DrawItem);

			//Wizard Step 5 - Color Model
			listBox2.L.SelectedIndexChanged +=new EventHandler(listBox2_SelectedIndexChanged);

            listBox2.L.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox2.L.DrawItem += new DrawItemEventHandler(this.Gradient_DrawItem);

			listBox3.L.SelectedIndexChanged +=new EventHandler(listBox3_SelectedIndexChanged);

            listBox3.L.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox3.L.DrawItem += new DrawItemEventHandler(this.Gradient_DrawItem);

			listBox4.L.SelectedIndexChanged +=new EventHandler(listBox4_SelectedIndexChanged);

            listBox4.L.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox4.L.DrawItem += new DrawItemEventHandler(this.Gradient_DrawItem);

			// All three colour-model lists share Gradient_DrawItem, so they share one row height
			// and one font too.
			listBox2.L.ItemHeight =
				listBox3.L.ItemHeight =
				listBox4.L.ItemHeight = 18;

			listBox2.L.Font = listBox3.L.Font = listBox4.L.Font = new Font( "Trebuchet MS", 9F );
			
			this.roundRectGroupBox2.PE.Fill = Color.WhiteSmoke;
				
		}

		#endregion // void InitWizardEvents() {}
		
		#region Event Listener Delegates


		/// <summary>
		/// Paints one chart-type row: the background, a highlight when selected or a red frame on
		/// hover, then the icon and the centred caption.
		/// </summary>
		private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
		{
			// The shared renderer draws onto this item's Graphics, so it has to be pointed here
			// before each item is painted.
			render.G = e.Graphics;
			ListBox vb = (ListBox)sender;
			Rectangle rect = e.Bounds;
			// The highlight is drawn 5 pixels narrower than the row, so it stops short of the
			// right edge.
			rect.Width -= 5;
			b1.rect = rect;
			b2.rect = rect;
			// b2 is a square as tall as the row, which gives the icon area on the left.
			b2.rect.Width = b2.rect.Height;
			Brush backColorBrush = new SolidBrush(vb.BackColor);
			e.Graphics.FillRectangle(backColorBrush, e.Bounds);
			backColorBrush.Dispose();
			int iconOffset = 0;
			// Normal text brush; br2 is used for the selected row.
			br = br1;
			// Selection is checked before hover, so a selected row that is also under the mouse
			// shows the selected icon.
			if( 0 < ( (int)e.State & (int)DrawItemState.Selected ) )
			{ 
				render.Draw(b1);
				// The icon strip holds three copies of every icon in blocks of 52: normal at +0,
				// hover at +52 and selected at +104. For example, SkinIndex 3 shows image 107 when
				// selected.
				iconOffset = 104;
				br = br2;
			}
			else if (0 < ((int)e.State & 64) ) //64: mouse over
			{
				iconOffset = 52;
				e.Graphics.DrawRectangle(Pens.Red, rect);
			}
			// ListedChartType maps the list position to a chart type, so the items in listBox1
			// have to be in that same order.
			int iconIdx = ((ChartTypeCtrl.ChartIconInfo)ChartTypeCtrl.ChartIconInfoTable[ListedChartType(e.Index)]).SkinIndex +iconOffset;
			Bitmap g = this.chartImages.Elements[iconIdx].Image;
			g.MakeTransparent(Color.White);
			e.Graphics.DrawImage(g, e.Bounds.Location.X+4, e.Bounds.Location.Y);
			string str = listBox1.L.Items[e.Index].ToString();
			SizeF sz = e.Graphics.MeasureString(str, listBox1.Font);
			int yIndent =  (int)((rect.Height - sz.Height) / 2);
			// The text starts to the right of the square icon area. With a 48-pixel row at X 0 it
			// starts at 52, and a 15-pixel-high string gets yIndent (48-15)/2 = 16.
			e.Graphics.DrawString(str, listBox1.Font,br, rect.Height + rect.X + 4, rect.Y + yIndent );
		}

		/// <summary>
		/// Shared painter for listBox2, listBox3 and listBox4. It uses br2 for the selected row,
		/// br3 for a disabled one and br1 otherwise.
		/// </summary>
		private void Gradient_DrawItem(object sender, DrawItemEventArgs e)
		{
			ListBox lb = (ListBox)sender;
			render.G = e.Graphics;
			Rectangle rectangle = e.Bounds;	
			b1.rect = rectangle;
			Brush backColorBrush = new SolidBrush(lb.BackColor);
			e.Graphics.FillRectangle(backColorBrush,e.Bounds);
			backColorBrush.Dispose();
			br =br1;
			if (0 < ((int)e.State & (int)DrawItemState.Selected))
			{ 
				render.Draw(b1);

				br=br2;
			}
			else if(0<((int)e.State & (int)DrawItemState.Disabled))
			{ 
				br=br3;

				
			}
			string str = lb.Items[e.Index].ToString();
			SizeF sz = e.Graphics.MeasureString(str, lb.Font);
			int yIndent =  (int)((rectangle.Height-sz.Height)/2);
			e.Graphics.DrawString(str, lb.Font,br, rectangle.X+4, rectangle.Y+yIndent );
			
		}

		/// <summary>
		/// Paints a TabControl tab. The selected tab gets b3; the others get b2, enlarged so
		/// neighbouring tabs overlap and leave no gaps.
		/// </summary>
		private void Gradient_DrawItem1(object sender, DrawItemEventArgs e)
		{
			TabControl lb = (TabControl)sender;
			render.G = e.Graphics;
			Rectangle rectangle = e.Bounds;
			// Inflating by one pixel makes the tab background cover the border the tab control
			// leaves around each tab.
			rectangle.Inflate(1,1);		
			b3.rect = rectangle;
			b2.rect = rectangle;
			Brush backColorBrush = new SolidBrush(lb.BackColor);
			e.Graphics.FillRectangle(backColorBrush,e.Bounds);
			backColorBrush.Dispose();
			br =br1;
			if (0 < ((int)e.State & (int)DrawItemState.Selected))
			{ 
				render.Draw(b3);

				br=br2;
			}
			else
			{
				// The last tab's background is stretched 300 pixels to the right so that it also
				// fills the empty strip past the tabs.
				if(e.Index == lb.TabCount-1 ) 
					b2.rect = new Rectangle(rectangle.X-1, rectangle.Y, rectangle.Width+300, rectangle.Height+5);
				else
					b2.rect = new Rectangle(rectangle.X-1, rectangle.Y, rectangle.Width+2, rectangle.Height+5);
				
				render.Draw(b2);
			}
			string str = lb.TabPages[e.Index].Text;
			SizeF sz = e.Graphics.MeasureString(str, lb.Font);
			int yIndent =  (int)((rectangle.Height-sz.Height)/2);
			e.Graphics.DrawString(str, lb.Font,br, rectangle.X+4, rectangle.Y+yIndent );
			
		}

		#endregion //Event Listener Delegates

		#region public int SelectedTab { ... }

		/// <summary>
		/// The selected tab
		/// </summary>
		public int SelectedTab
		{
			get
			{ return this.tabControl1.SelectedIndex; }
			set
			{ this.tabControl1.SelectedIndex = value; }
		}	

		#endregion public int SelectedTab { ... }

		#region public string SelectedTabTitle {get;}

		/// <summary>
		/// The title of the tab that is currently selected.
		/// </summary>
		public string SelectedTabTitle
		{
			// Needs a tab to be selected; with SelectedIndex at -1 the TabPages indexer throws.
			get 
			{ return this.tabControl1.TabPages[tabControl1.SelectedIndex].Text; }
		}

		#endregion public string SelectedTabTitle {get;}

		#region private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)

		/// <summary>
		/// When a tab is selected, the wizard needs to respond via this delegate connection
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) 
		{
			//The first thing to do whenever a button is pushed on the user interface
			//is to display whatever messages should go in the label
			this.newLabelControl1.Text1 = this.SelectedTabTitle;

			// With no chart type selected, -1 is cast straight to ChartType, and the description
			// key is built from that value.
			if( tabControl1.SelectedTab.Name.Equals("charttype") )
			{
				int index = listBox1.L.SelectedIndex;
				ChartType t = index >= 0 ? ListedChartType(index) : (ChartType) index;
				this.newLabelControl1.Text2 = SR.GetString( "Description_" + t.ToString() );
					
				
			} 
			else
				this.newLabelControl1.Text2 = SR.GetString( "Tab_Description_" + tabControl1.SelectedTab.Name );


			// panel6 is a single shared control. Adding it to another panel moves it there, so it
			// follows the user to whichever tab is now showing.
			switch(tabControl1.SelectedTab.Name) 
			{
				case "charttype" :				
					panel20.Controls.Add(this.panel6);
					break;

				case "chartdata" :
					// Data binding on a web component is described by a separate "_web" resource
					// string, which replaces the text set above.
					if ( !this._WinComponent )
					{
						this.newLabelControl1.Text2 = SR.GetString( "Tab_Description_" + tabControl1.SelectedTab.Name + "_web" );
					}
                    panel15.Controls.Add(this.panel6);
					break;

				case "legend" :
					panel59.Controls.Add(this.panel6);					
					break;
				
				case "charttitle" :					
					panel23.Controls.Add(this.panel6);
					break;
				
				case "axes" :	
					panel44.Controls.Add(this.panel6);
					break;
				
				case "colormodel" :
					panel36.Controls.Add(this.panel6);
					break;
				case "datalabels" :
					panel65.Controls.Add(this.panel6);
					break;
					
			}
			// The WizardForm class object needs to have an instance of this class
			// before calling these this.UpdateStatus() because these calls will
			// attempt to access this.WizardForm 

			this._WizardForm.UpdateStatus();//The wizard controls user interface state

			//Reset the color pickers
			this.ultraColorPicker1.Color = this.ultraChart1.ColorModel.ColorBegin;
			this.ultraColorPicker2.Color = this.ultraChart1.ColorModel.ColorEnd;
		}

		#endregion // private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)

		#region private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)

		/// <summary>
		/// A color model or color set is specified
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Casting SelectedIndex to ColorModels only works if listBox2 lists the models in enum
			// order.
			ColorModels cm = (ColorModels) listBox2.L.SelectedIndex;

			this.newLabelControl7.Text1 = cm.ToString();

			// flag1 is true only for models handled by the default branch. Range and custom models
			// disable the scaling list and its group box.
			bool flag1 = false;
			switch(cm)
			{
			    case ColorModels.PieLinearRange:
                case ColorModels.LinearRange:
                case ColorModels.AlphaLinearRange:
					flag1 = false;
					this.newLabelControl7.Text2 = string.Format( SR.GetString("DS_ColorModel_Text3_1"), cm.ToString() );
					break;

				case ColorModels.LogarithmicRange:
					flag1 = false;
					this.newLabelControl7.Text2 = string.Format( SR.GetString("DS_ColorModel_Text3_2"), cm.ToString() );
					break;

				case ColorModels.CustomLinear:
					flag1 = false;
					this.newLabelControl7.Text2 = string.Format( SR.GetString("DS_ColorModel_Text3_3"), cm.ToString() );
					break;

				case ColorModels.Custom:
					flag1 = false;
					this.newLabelControl7.Text2 = string.Format( SR.GetString("DS_ColorModel_Text3_4"), cm.ToString() );
					break;

				default:
					flag1=true;
					this.newLabelControl7.Text2 = string.Format( SR.GetString("DS_ColorModel_Text3"), cm.ToString() );
					break;
			}

			// The model is applied after the description text is set, so the text and the chart
			// show the same model.
			this.ultraChart1.ColorModel.ModelStyle =  ( ColorModels ) listBox2.L.SelectedIndex;
			if( !flag1 )
			{
				this.newLabelControl8.Text2 = SR.GetString( "DS_ColorModel_Text4_1_1" );
				this.newLabelControl9.Text2 = SR.GetString( "DS_ColorModel_Text5_1_1" );

				this.listBox3.Enabled=false;
				this.listBox3.BackColor = Color.LightGray;
				this.roundRectGroupBox4.Enabled=false;
			}
			else
			{
				this.newLabelControl8.Text2 = SR.GetString( "DS_ColorModel_Text4_1" );
				this.newLabelControl9.Text2 = SR.GetString( "DS_ColorModel_Text5_1" );

				this.listBox3.Enabled=true;
				this.roundRectGroupBox4.Enabled=true;
			}

			// RandomColorSet keeps the group box enabled but still turns off the scaling list,
			// overriding the else branch above.
			if( cm == ColorModels.RandomColorSet )
			{
				this.listBox3.Enabled=false;
			}
		}

		#endregion //private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)

		#region private void listBox3_SelectedIndexChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Color Scaling is selected
		/// </summary>
		private void listBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Casting SelectedIndex to ColorScaling assumes listBox3 lists the scalings in enum
			// order.
			this.ultraChart1.ColorModel.Scaling = (ColorScaling) listBox3.L.SelectedIndex;
		}

		#endregion // private void listBox3_SelectedIndexChanged(object sender, System.EventArgs e)

		#region private void ultraColorPicker2_ColorChanged(object sender, System.EventArgs e)

		/// <summary>
		/// End Color is specified
		/// </summary>
		private void ultraColorPicker2_ColorChanged(object sender, System.EventArgs e)
		{
			this.ultraChart1.ColorModel.ColorEnd = this.ultraColorPicker2.Color;
		}

		#endregion // private void ultraColorPicker2_ColorChanged(object sender, System.EventArgs e)

		#region private void ultraColorPicker1_ColorChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Start Color is Specified
		/// </summary>
		private void ultraColorPicker1_ColorChanged(object sender, System.EventArgs e)
		{
			this.ultraChart1.ColorModel.ColorBegin = this.ultraColorPicker1.Color;
		}

		#endregion // private void ultraColorPicker1_ColorChanged(object sender, System.EventArgs e)

		#region private void UpdateFormatString()

		/// <summary>
		/// Access the label format strings of all the axes components
		///  X, Y, Z, X2, Y2, and Z2
		/// </summary>
		private void UpdateFormatString()
		{
			// Slots 0 to 5 must follow the axisNumber order (X, Y, Z, X2, Y2, Z2), because the
			// reset button indexes this array by axisNumber. Slot 6 holds the pie label format.
			this.formatString[0] = this.ultraChart1.Axis.X.Labels.ItemFormatString;
			this.formatString[1] = this.ultraChart1.Axis.Y.Labels.ItemFormatString;
			this.formatString[2] = this.ultraChart1.Axis.Z.Labels.ItemFormatString;
			this.formatString[3] = this.ultraChart1.Axis.X2.Labels.ItemFormatString;
			this.formatString[4] = this.ultraChart1.Axis.Y2.Labels.ItemFormatString;
			this.formatString[5] = this.ultraChart1.Axis.Z2.Labels.ItemFormatString;
			this.formatString[6] = this.ultraChart1.PieChart.Labels.FormatString;

		}

		#endregion // private void UpdateFormatString()

        /// <summary>
        /// Returns the appropriate demo datasource based on the chart type supplied.
        /// </summary>
        /// <param name="type">Chart type</param>
        /// <returns>Demo datasource</returns>
        private object DemoDataSourceForChartType(ChartType type)
        {
            // Each case returns sample data whose values suit that chart type. Any type not listed
            // here gets the all-positive table.
            ChartType chartType = type;
            switch (chartType)
            {
                // Use a larger datasource for  Mix Charts
                case ChartType.ComboBarLine:
					return DemoTable.Table(8);
                // Pareto charts require positive only values
                case ChartType.BarParetoLineChart:
                case ChartType.ParetoLineChart:
                case ChartType.ParetoLine3DChart:
					return DemoTable.Table(1);

                // Pie and Donut charts do not like negative values.
                case ChartType.PieChart:
                    return DemoTable.Table(4);

                case ChartType.PyramidChart:
                    return DemoTable.Table(5);

                case ChartType.BoxChart:
                    return DemoTable.BoxChartData;

				case ChartType.DoughnutChart3D:
					return new double[,]{{45,50,38,18},
										{60,80,35,4},
										{45,50,67,7},
										{60,90,46,2},
										{65,50,74,25},
										{70,30,26,7},
										{20,34,67,3}};


				// For all other chart types, use a basic set of numeric values
                default:
					return DemoTable.AllPositive();
            }

        }

		#region private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)

		/// <summary>
		/// The chart type selection has changed recalculate the values of the datasource
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cmdUnbindFromDataSource2.Text = SR.GetString( "LD_Bind" );
			// Indexing the type list assumes a row is selected. The unbind path also calls
			// this method, passing null arguments that it never reads.
			ChartType chartType = ListedChartType(this.listBox1.L.SelectedIndex);

			// Everything is enabled first, so each switch below only has to turn off what does not
			// apply to the new type.
			this.numericUpDown1.Enabled = this.label2.Enabled = checkBox1.Enabled = this.checkBox4.Enabled = true;

			//Common for all chart types
			this.ultraChart1.Data.DataSource = this.DemoDataSourceForChartType(chartType);
			this.ultraChart1.Data.DataBind();


			switch(chartType){
				case ChartType.BarParetoLineChart:
				case ChartType.ParetoLineChart:
				case ChartType.ParetoLine3DChart:
					checkBox1.Checked=false;
					this.checkBox4.Checked = false;
					// Pareto types force -1 here, the same value checkBox4_CheckedChanged writes
					// when the row-label column is turned off.
					this.numericUpDown1.Value=-1;
					this.numericUpDown1.Enabled = this.label2.Enabled =  checkBox1.Enabled = this.checkBox4.Enabled = false;
					break;

				case ChartType.AreaChart:
				case ChartType.BarChart:
				case ChartType.ColumnChart:
				case ChartType.LineChart:
				case ChartType.FunnelChart:
				case ChartType.BubbleChart:
				case ChartType.ScatterChart:
				case ChartType.HeatMapChart:
				case ChartType.StackBarChart:
				case ChartType.StackColumnChart:
				case ChartType.ComboBarLine:
				case ChartType.RadarChart:
				case ChartType.RadarColumnChart:
					this.label4.Enabled = this.checkBox9.Enabled = true;
					this.label4.Text =  SR.GetString( "DS_DataLabels_Text" );
					break;

				default:
					this.label4.Enabled = this.checkBox9.Enabled = false;
					this.label4.Text =  SR.GetString( "DS_DataLabels_Text_NotApplicable" );
					break;
			}

			// Bubble, scatter, Pareto and combo charts cannot use a row-label column, so checkBox4
			// is cleared and locked.
			switch(chartType){
				case ChartType.BubbleChart:
				case ChartType.ScatterChart:
				case ChartType.BarParetoLineChart:
				case ChartType.ParetoLineChart:
				case ChartType.ParetoLine3DChart:
				case ChartType.ComboBarLine:
					this.checkBox4.Checked = false;
					this.checkBox4.Enabled = false;
					break;
				default:
					this.checkBox4.Enabled = true;
					break;
			}
			

			
			// When freezeChartType is set, the chart keeps its current type, but the data and the
			// controls above still change.
			if (!this.freezeChartType){
				this.ultraChart1.ChartType = chartType;
				//Change the visibility of axes accordingly

				this.ultraChart1.Axis.X.Labels.Visible = this.ultraChart1.Axis.X.Visible;
				this.ultraChart1.Axis.Y.Labels.Visible = this.ultraChart1.Axis.Y.Visible;
				this.ultraChart1.Axis.Z.Labels.Visible = this.ultraChart1.Axis.Z.Visible;

				this.ultraChart1.Axis.X2.Labels.Visible = this.ultraChart1.Axis.X2.Visible;
				this.ultraChart1.Axis.Y2.Labels.Visible = this.ultraChart1.Axis.Y2.Visible;
				this.ultraChart1.Axis.Z2.Labels.Visible = this.ultraChart1.Axis.Z2.Visible;


			}

            if (chartType == ChartType.PieChart)
            {
                checkBox1.Checked = false;
            }
				
            // Pie charts have swap-rows unchecked and disabled. The order of these two lines does
            // not matter.
            checkBox1.Enabled = (chartType != ChartType.PieChart);

            // Hide the second axis tab for 3D charts and charts that do not use it
            UltraTab zAxisTab = this.axisWizardTabControl.Tabs[1];
            zAxisTab.Visible = (chartType != ChartType.FunnelChart) &&
                              (chartType != ChartType.PieChart3D) &&
							  (chartType != ChartType.RadarChart) &&
				              (chartType != ChartType.PyramidChart ) &&
                              (chartType != ChartType.PolarChart ) &&
                              (chartType != ChartType.PolarColumnChart ) &&
                              (chartType != ChartType.PolarLine ) &&
                              (chartType != ChartType.RadarColumnChart ) &&
                              (chartType.ToString().IndexOf("3D") < 0);

			// Update our internal format string arrays
			this.UpdateFormatString();

			//Load new chart type parameters
			if (chartType.ToString().ToLower().IndexOf("stack") >-1 )
				this.ultraChart1.GetProperty("Stack");
			else
				this.ultraChart1.GetProperty(chartType.ToString());



			//Reload the controls that lists the axis that ChartType is affecting
            this.listBox4.L.Items.Clear();
            // mAxesName is indexed by the enum's integer value, so it needs an entry for every
            // ChartType value.
            this.listBox4.L.Items.AddRange(this.mAxesName[(int)chartType]);
			// Selecting row 0 raises listBox4's change event, which loads the first axis into the
			// settings controls. This needs mAxesName to give at least one item.
			this.listBox4.L.SelectedIndex =0;
			this.UpdateCheckboxes();

            //we fire the events manually because the language catalog might be incomplete
            //and we do not want to throw an exception
            this.newLabelControl1.Text1 = SR.GetString( "SR_" + chartType.ToString() );
            if( this.newLabelControl1.Text1 == null || this.newLabelControl1.Text1.Length == 0 )
            {
                // Fallback title when the resource is missing or empty. For example, "BarChart3D"
                // becomes "Bar Chart 3D".
                this.newLabelControl1.Text1 = chartType.ToString().Replace("Chart"," Chart").Replace("3D"," 3D");
            }
			this.newLabelControl1.Text2 = SR.GetString( "Description_" + chartType.ToString() );
		}

		#endregion //private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)


		#region private void listBox4_SelectedIndexChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Pie label appearance or Axis Labels
		/// </summary>
		private void listBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items in listBox4 must be AxisSettings objects, because the selected item is cast to
			// that type on the next line.
			this.newLabelControl12.Text1 = this.listBox4.L.SelectedItem.ToString();
			AxisSettings axe = (AxisSettings) listBox4.L.SelectedItem;
			// The property path held by axe is resolved on the chart. Every editor below then
			// changes that appearance object directly.
			this.appearanceUnderobservation = ( ChartAppearance ) Infragistics.UltraChart.Resources.DVS.DigAndGetProperty( axe.Property, ultraChart1);
			this.LoadAxesSettings();
		}

		#endregion // private void listBox4_SelectedIndexChanged(object sender, System.EventArgs e)

		#region private void LoadAxesSettings()

		/// <summary>
		/// Controlling the axes using the checkboxes
		/// Sets the Text boxes
		/// Retreives the format settings of the axis for the textboxes
		/// </summary>
		private void LoadAxesSettings()
		{
			// Axes fill every control. A pie label only fills the format box and disables the axis
			// group box, because those options do not apply to it.
			if( this.appearanceUnderobservation is AxisAppearance ) 
			{
				this.roundRectTextBox1.TextBox.Text = ((AxisAppearance)this.appearanceUnderobservation).Labels.ItemFormatString;
				this.checkBox5.Checked = ((AxisAppearance)this.appearanceUnderobservation).Visible;
				// The box is checked whenever the series-label format is not the zero value.
				this.checkBox6.Checked = ((AxisAppearance)this.appearanceUnderobservation).Labels.SeriesLabels.Format!=0;
				this.checkBox7.Checked = ((AxisAppearance)this.appearanceUnderobservation).MinorGridLines.Visible;
				this.checkBox8.Checked = ((AxisAppearance)this.appearanceUnderobservation).MajorGridLines.Visible;
				this.roundRectGroupBox3.Enabled = true;
			}

			if( this.appearanceUnderobservation is PieLabelAppearance ) 
			{
				this.roundRectTextBox1.TextBox.Text = ((PieLabelAppearance)this.appearanceUnderobservation).FormatString;
				this.roundRectGroupBox3.Enabled = false;
			}
		}
		#endregion // private void LoadAxesSettings()

		#region private void roundRectTextBox1_TextChanged(object sender, System.EventArgs e)
		/// <summary>
		/// Changes the format string given an Axis Number or PieLabelAppearance
		/// </summary>
		private void roundRectTextBox1_TextChanged(object sender, System.EventArgs e)
		{
			if( this.appearanceUnderobservation is AxisAppearance ) 
				((AxisAppearance)this.appearanceUnderobservation).Labels.ItemFormatString = this.roundRectTextBox1.TextBox.Text;

			if( this.appearanceUnderobservation is PieLabelAppearance ) 
				((PieLabelAppearance)this.appearanceUnderobservation).FormatString = this.roundRectTextBox1.TextBox.Text;
		}

		#endregion // private void roundRectTextBox1_TextChanged(object sender, System.EventArgs e)

		#region private void checkBox7_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Shows or hides minor gridlines
		/// </summary>
		private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
		{
			if( this.appearanceUnderobservation is AxisAppearance ) 
				((AxisAppearance)this.appearanceUnderobservation).MinorGridLines.Visible = this.checkBox7.Checked;
		}

		#endregion // private void checkBox7_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox8_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Shows or hides major gridlines
		/// </summary>
		private void checkBox8_CheckedChanged(object sender, System.EventArgs e)
		{
			if( this.appearanceUnderobservation is AxisAppearance ) 
				((AxisAppearance)this.appearanceUnderobservation).MajorGridLines.Visible = this.checkBox8.Checked;
		}

		#endregion // private void checkBox8_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox5_CheckedChanged(object sender, System.EventArgs e)

		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{ 
			if( this.appearanceUnderobservation is AxisAppearance ) 
			{
				((AxisAppearance)this.appearanceUnderobservation).Labels.Visible = ((AxisAppearance)this.appearanceUnderobservation).Visible = checkBox5.Checked;
				this.gridControl1.Invalidate();
				
			}
		}

		#endregion // private void checkBox5_CheckedChanged(object sender, System.EventArgs e)

		#region private void ultraButton1_Click_1(object sender, System.EventArgs e)
		/// <summary>
		/// Resets the format strings of the axes components back to the original state. 
		/// Format strings are affected by manual specification or the master axes 
		/// controls on the first page.
		/// </summary>
		private void ultraButton1_Click_1(object sender, System.EventArgs e)
		{
			// Restores the format string captured by UpdateFormatString for this axis. The
			// settings are then reloaded so the text box shows it.
			if( this.appearanceUnderobservation is AxisAppearance )
			{
				((AxisAppearance)this.appearanceUnderobservation).Labels.ItemFormatString = this.formatString[(int)((AxisAppearance)this.appearanceUnderobservation).axisNumber];
				this.LoadAxesSettings();
			}

			if( this.appearanceUnderobservation is PieLabelAppearance )
			{	
				((PieLabelAppearance)this.appearanceUnderobservation).FormatString = this.formatString[6];
				this.LoadAxesSettings();
			}

		}
		#endregion // private void ultraButton1_Click_1(object sender, System.EventArgs e)

		#region private void cmdUnbindFromDataSource2_Click(object sender, System.EventArgs e)

		/// <summary>
		/// Binds the user control to the datasource supplied in the IPropertyPackage interface.
		/// </summary>
		private void cmdUnbindFromDataSource2_Click(object sender, System.EventArgs e) 
		{
			// Bind/unbind state is kept only in the button caption and read back by comparing it
			// with the resource string.
			if(this.cmdUnbindFromDataSource2.Text.Equals(SR.GetString("LD_Bind"))) 
			{
				this.cmdUnbindFromDataSource2.Text = SR.GetString("LD_Unbind");
				// The designer's data source is wrapped in a surrogate before the chart binds to
				// it. DataMember is set on the chart as well.
				this.ultraChart1.DataSource = 
					this.CreateSurrogateDataSource(
					this._IPropPack.DataSource, this._IPropPack.DataMember,null, null);
				this.ultraChart1.DataMember = this._IPropPack.DataMember;
				this.ultraChart1.Data.DataBind();			
			}
			else 
			{
				this.cmdUnbindFromDataSource2.Text = SR.GetString("LD_Bind");
				// Unbinding reruns the chart-type handler, which rebinds to demo data and sets the
				// caption back to "Bind".
				listBox1_SelectedIndexChanged(null,null);
			}
		}

		#endregion // private void cmdUnbindFromDataSource2_Click(object sender, System.EventArgs e)

		#region private void checkBox1_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Swaps the rows and columns of the data
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ultraChart1.Data.SwapRowsAndColumns = checkBox1.Checked;
		}

		#endregion // private void checkBox1_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox2_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Zero Aligns
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ultraChart1.Data.ZeroAligned= checkBox2.Checked;
		}

		#endregion // private void checkBox2_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox4_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Uses the first row of the given datasource as a row label column
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			// One checkbox drives the row-label flag on the chart and the visibility of its index
			// controls. When it is off, the index goes back to -1.
			label2.Visible = numericUpDown1.Visible = this.ultraChart1.Data.UseRowLabelsColumn= checkBox4.Checked;
			if(!numericUpDown1.Visible)
				numericUpDown1.Value=-1;
		}
		#endregion // private void checkBox4_CheckedChanged(object sender, System.EventArgs e)

		#region private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Selects the row to be used as row label columns
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// The decimal from the up-down control is truncated to an int column index, and -1 is
			// passed through unchanged.
			this.ultraChart1.Data.RowLabelsColumn =  (int)this.numericUpDown1.Value;
		}

		#endregion // private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)

		#region private void showLegend_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Shows or hides the legend
		/// </summary>
		private void showLegend_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ultraChart1.Legend.Visible = showLegend.Checked;
		}

		#endregion // private void showLegend_CheckedChanged(object sender, System.EventArgs e)

		#region private void radioButton1_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Sets the location of the legend to Left
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e) 
		{
			this.ultraChart1.Legend.Location = LegendLocation.Left;
		}

		#endregion // private void radioButton1_CheckedChanged(object sender, System.EventArgs e) 

		#region private void radioButton2_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Sets the location of the legend to Right
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e) 
		{
			this.ultraChart1.Legend.Location = LegendLocation.Right;
		}

		#endregion // private void radioButton2_CheckedChanged(object sender, System.EventArgs e)

		#region private void radioButton3_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Sets the location of the legend to Top
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e) 
		{
			this.ultraChart1.Legend.Location = LegendLocation.Top;
		}

		#endregion // private void radioButton3_CheckedChanged(object sender, System.EventArgs e) 

		#region private void radioButton4_CheckedChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Sets the location of the legend to Bottom
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e) 
		{
			this.ultraChart1.Legend.Location = LegendLocation.Bottom;
		}

		#endregion // private void radioButton4_CheckedChanged(object sender, System.EventArgs e)

		#region LoadSettings

		/// <summary>
		/// Applies the fonts from the string resources to the user control.
		/// </summary>
		private void LoadSettings()
		{
			// Font name and size come from the resource strings, so a translated catalog can
			// change them. The size string has to parse as a float.
			Font fontlist = new Font(SR.GetString("SR_ListBoxFontName"), float.Parse(SR.GetString("SR_ListBoxFontSize")));
			Font fonttext = new Font(SR.GetString("SR_TextFontName"), float.Parse(SR.GetString("SR_TextFontSize")));

			this.label1.Font = 
				this.label3.Font = 
				this.label4.Font = 
				this.newLabelControl1.Font = 
				this.newLabelControl2.Font =
				this.newLabelControl3.Font =
				this.newLabelControl4.Font =
				this.newLabelControl5.Font =
				this.newLabelControl6.Font =
				this.newLabelControl7.Font =
				this.newLabelControl8.Font =
				this.newLabelControl9.Font =
				this.newLabelControl12.Font =
				this.newLabelControl13.Font =
				this.newLabelControl14.Font = fonttext;

			this.listBox1.Font = 
				this.listBox2.Font=
				this.listBox3.Font=
				this.listBox4.Font = fontlist;

			this.tabControl1.BackColor = Color.White;
		}

		#endregion // LoadSettings

		#region private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
		/// <summary>
		/// All four data-label checkboxes share UpdateChartText, so they are always applied
		/// together.
		/// </summary>
		private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdateChartText();
		}
		#endregion // private void checkBox9_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox10_CheckedChanged(object sender, System.EventArgs e)
		private void checkBox10_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdateChartText();
		}
		#endregion // private void checkBox10_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox11_CheckedChanged(object sender, System.EventArgs e)
		private void checkBox11_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdateChartText();
		}
		#endregion // private void checkBox11_CheckedChanged(object sender, System.EventArgs e)

		#region private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
		private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdateChartText();
		}
		#endregion // private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
	}

	#endregion //public class ChartWizardPane : System.Windows.Forms.UserControl
}
