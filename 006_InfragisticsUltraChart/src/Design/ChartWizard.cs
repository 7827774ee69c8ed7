/*
 * A modal designer form that leads the user through setting up a chart component, starting on an
 * entry tab (index 0) with two routes. The single-chart route (tab 1) pages chartWizardPane1
 * through indices 0 to maxi_tab using curr_tab. The composite route (tab 2) lets
 * compositeChartWizardPane1 page itself through MoveNext and MovePrevious. On load, a supplied
 * UltraChart is saved as preset XML plus its background image so Cancel can restore it, while
 * Finish applies the pane's settings and notifies the designer's change service. UpdateStatus runs
 * after every navigation step to set the Next and Back buttons and the title text.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.ComponentModel.Design;
namespace Infragistics.UltraChart.Design
{
	public class ChartWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so one settings object is shared by every instance of the form.
		/// </summary>
		private static DesignerSettings	_settings;

		internal static DesignerSettings Settings 
		{
			get { return _settings; }
			set { _settings = value; }
		}

		/// <summary>
		/// Shows the dialog on the first run of the control designer.
		/// </summary>
		public void ShowDialogOutOfBox( IComponent component )
		{
			bool showIt = true;
			string key = "ChartDesignerSettings";
			// When no settings are stored under the key, defaults with LaunchOnce true are created
			// and saved, so the first run shows the dialog. On later runs the stored LaunchOnce
			// value decides.
			Settings = DesignerSettings.Load( key );

			if ( Settings != null )
				showIt = Settings.LaunchOnce;
			else
			{
				Settings = new DesignerSettings();
				Settings.LaunchOnce = true;
				Settings.UseDefaultPreset = true;
				Settings.Save( key );
			}

			if ( showIt )
				this.ShowDialog( component );
		}

		private void ChartWizard_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}


#region Singleton Create 
		public static ChartWizard ChartWiz;
		/// <summary>
		/// Creates the form lazily on the first call, and each later call returns that same
		/// instance with its fields as they were last left.
		/// </summary>
		public static ChartWizard Create()
		{
			if ( ChartWiz == null )
			{
				ChartWiz = new ChartWizard();
			}
			return ChartWiz;
		}

#endregion

		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblDialogTitle;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton button1;
		private Infragistics.Win.Misc.UltraButton button2;
		private Infragistics.Win.Misc.UltraButton button3;
		private Infragistics.Win.Misc.UltraButton button4;
		private RoundRectGroupBox roundRectGroupBox1;
		private System.Windows.Forms.Panel panel2;
		private PEPanel pnlTitle;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.PictureBox pictureBox4;
		private Infragistics.Win.Misc.UltraButton preferencesButton;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private ChartWizardPane chartWizardPane1;
		private CompositeChartWizardPane compositeChartWizardPane1;
		private Infragistics.Win.Misc.UltraButton chartWizardLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel compositeChartWizardTitleLabel;
		private Infragistics.Win.Misc.UltraButton compositeChartWizardLabel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl entryTab;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.PictureBox compositeChartWizardPictureBox;
		private System.Windows.Forms.PictureBox chartWizardPictureBox;

		/// <summary>
		/// Set by ShowDialog(IComponent) before the form loads, because Form1_Load reads it to take
		/// the rollback snapshot.
		/// </summary>
		private object _Component;

		/// <summary>
		/// Index of the last single-chart page: 6 gives seven pages, which the title numbers 1 to
		/// 7.
		/// </summary>
		private int maxi_tab = 6;
		private int curr_tab = 0;

		/// <summary>
		/// Last theme index used by panel2_DoubleClick: after 14 it wraps to 0, so
		/// themeSkin.Elements needs at least fifteen entries.
		/// </summary>
		private int maxi_theme = 14;
		private int curr_theme = 0;

		/// <summary>
		/// An empty string means no snapshot was taken, and Cancel then skips the restore.
		/// </summary>
		private string _RollBackXml = "";

		private System.ComponentModel.Design.ComponentDesigner _CurrentDesigner;

		private ThemeSkin themeSkin;

		private System.Drawing.Image _BackgroundImage;

		public ChartWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// float.Parse reads the size string using the current culture's number format.
			lblDialogTitle.Font = new Font( SR.GetString("SR_WizardTitleFontName"), float.Parse(SR.GetString("SR_WizardTitleFontSize")) );
			button1.Text = SR.GetString("Button_Finish_Text");
			button2.Text = SR.GetString("Button_Next_Text");
			button3.Text = SR.GetString("Button_Back_Text");
			button4.Text = SR.GetString("Button_Cancel_Text");

			lblDialogTitle.Text = this.Text = SR.GetString("WizardEntryText");

		}
		public void ShowDialog(IComponent component)
		{
			_Component = component;
			this.ShowDialog();
			
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Component
		{
			get { return _Component; }
			// Also passes the component to chartWizardPane1, so the pane edits the same object the
			// form restores on Cancel.
			set { _Component = value; chartWizardPane1.Component = _Component; }
		}
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartWizard));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.compositeChartWizardTitleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.compositeChartWizardPictureBox = new System.Windows.Forms.PictureBox();
			this.chartWizardPictureBox = new System.Windows.Forms.PictureBox();
			this.chartWizardLabel = new Infragistics.Win.Misc.UltraButton();
			this.compositeChartWizardLabel = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.chartWizardPane1 = new Infragistics.UltraChart.Design.ChartWizardPane();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.compositeChartWizardPane1 = new Infragistics.UltraChart.Design.CompositeChartWizardPane();
			this.entryTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblDialogTitle = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.roundRectGroupBox1 = new Infragistics.UltraChart.Design.RoundRectGroupBox();
			this.preferencesButton = new Infragistics.Win.Misc.UltraButton();
			this.button1 = new Infragistics.Win.Misc.UltraButton();
			this.button2 = new Infragistics.Win.Misc.UltraButton();
			this.button3 = new Infragistics.Win.Misc.UltraButton();
			this.button4 = new Infragistics.Win.Misc.UltraButton();
			this.pnlTitle = new PEPanel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.entryTab)).BeginInit();
			this.entryTab.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.roundRectGroupBox1.SuspendLayout();
			this.pnlTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleDescription")));
			this.ultraTabPageControl1.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleName")));
			this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
			this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
			this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
			this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.compositeChartWizardTitleLabel,
																								this.ultraLabel5,
																								this.ultraLabel4,
																								this.ultraLabel3,
																								this.ultraLabel2,
																								this.compositeChartWizardPictureBox,
																								this.chartWizardPictureBox,
																								this.chartWizardLabel,
																								this.compositeChartWizardLabel});
			this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
			this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
			this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
			this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
			this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
			// 
			// compositeChartWizardTitleLabel
			// 
			this.compositeChartWizardTitleLabel.AccessibleDescription = ((string)(resources.GetObject("compositeChartWizardTitleLabel.AccessibleDescription")));
			this.compositeChartWizardTitleLabel.AccessibleName = ((string)(resources.GetObject("compositeChartWizardTitleLabel.AccessibleName")));
			this.compositeChartWizardTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compositeChartWizardTitleLabel.Anchor")));
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = resources.GetString("resource.Name");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance1.ForeColor = System.Drawing.Color.CornflowerBlue;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.compositeChartWizardTitleLabel.Appearance = appearance1;
			this.compositeChartWizardTitleLabel.AutoSize = ((bool)(resources.GetObject("compositeChartWizardTitleLabel.AutoSize")));
			this.compositeChartWizardTitleLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compositeChartWizardTitleLabel.BackgroundImage")));
			this.compositeChartWizardTitleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compositeChartWizardTitleLabel.Dock")));
			this.compositeChartWizardTitleLabel.Enabled = ((bool)(resources.GetObject("compositeChartWizardTitleLabel.Enabled")));
			this.compositeChartWizardTitleLabel.Font = ((System.Drawing.Font)(resources.GetObject("compositeChartWizardTitleLabel.Font")));
			this.compositeChartWizardTitleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compositeChartWizardTitleLabel.ImeMode")));
			this.compositeChartWizardTitleLabel.Location = ((System.Drawing.Point)(resources.GetObject("compositeChartWizardTitleLabel.Location")));
			this.compositeChartWizardTitleLabel.Name = "compositeChartWizardTitleLabel";
			this.compositeChartWizardTitleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compositeChartWizardTitleLabel.RightToLeft")));
			this.compositeChartWizardTitleLabel.Size = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardTitleLabel.Size")));
			this.compositeChartWizardTitleLabel.TabIndex = ((int)(resources.GetObject("compositeChartWizardTitleLabel.TabIndex")));
			this.compositeChartWizardTitleLabel.Text = resources.GetString("compositeChartWizardTitleLabel.Text");
			this.compositeChartWizardTitleLabel.Visible = ((bool)(resources.GetObject("compositeChartWizardTitleLabel.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = ((string)(resources.GetObject("ultraLabel5.AccessibleDescription")));
			this.ultraLabel5.AccessibleName = ((string)(resources.GetObject("ultraLabel5.AccessibleName")));
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance2.BackColor = System.Drawing.Color.CornflowerBlue;
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance2.FontData.Name = resources.GetString("resource.Name1");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance2.ForeColor = System.Drawing.Color.CornflowerBlue;
			appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance2;
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AccessibleDescription = ((string)(resources.GetObject("ultraLabel4.AccessibleDescription")));
			this.ultraLabel4.AccessibleName = ((string)(resources.GetObject("ultraLabel4.AccessibleName")));
			this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel4.Anchor")));
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance3.FontData.Name = resources.GetString("resource.Name2");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			this.ultraLabel4.Appearance = appearance3;
			this.ultraLabel4.AutoSize = ((bool)(resources.GetObject("ultraLabel4.AutoSize")));
			this.ultraLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel4.BackgroundImage")));
			this.ultraLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel4.Dock")));
			this.ultraLabel4.Enabled = ((bool)(resources.GetObject("ultraLabel4.Enabled")));
			this.ultraLabel4.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel4.Font")));
			this.ultraLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel4.ImeMode")));
			this.ultraLabel4.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel4.Location")));
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel4.RightToLeft")));
			this.ultraLabel4.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel4.Size")));
			this.ultraLabel4.TabIndex = ((int)(resources.GetObject("ultraLabel4.TabIndex")));
			this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
			this.ultraLabel4.Visible = ((bool)(resources.GetObject("ultraLabel4.Visible")));
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = ((string)(resources.GetObject("ultraLabel3.AccessibleDescription")));
			this.ultraLabel3.AccessibleName = ((string)(resources.GetObject("ultraLabel3.AccessibleName")));
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
			appearance4.FontData.Name = resources.GetString("resource.Name3");
			appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
			appearance4.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
			appearance4.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = ((string)(resources.GetObject("ultraLabel2.AccessibleDescription")));
			this.ultraLabel2.AccessibleName = ((string)(resources.GetObject("ultraLabel2.AccessibleName")));
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
			appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
			appearance5.FontData.Name = resources.GetString("resource.Name4");
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
			appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
			appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
			appearance5.ForeColor = System.Drawing.Color.CornflowerBlue;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Left;
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// compositeChartWizardPictureBox
			// 
			this.compositeChartWizardPictureBox.AccessibleDescription = ((string)(resources.GetObject("compositeChartWizardPictureBox.AccessibleDescription")));
			this.compositeChartWizardPictureBox.AccessibleName = ((string)(resources.GetObject("compositeChartWizardPictureBox.AccessibleName")));
			this.compositeChartWizardPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compositeChartWizardPictureBox.Anchor")));
			this.compositeChartWizardPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compositeChartWizardPictureBox.BackgroundImage")));
			this.compositeChartWizardPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.compositeChartWizardPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compositeChartWizardPictureBox.Dock")));
			this.compositeChartWizardPictureBox.Enabled = ((bool)(resources.GetObject("compositeChartWizardPictureBox.Enabled")));
			this.compositeChartWizardPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("compositeChartWizardPictureBox.Font")));
			this.compositeChartWizardPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("compositeChartWizardPictureBox.Image")));
			this.compositeChartWizardPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compositeChartWizardPictureBox.ImeMode")));
			this.compositeChartWizardPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("compositeChartWizardPictureBox.Location")));
			this.compositeChartWizardPictureBox.Name = "compositeChartWizardPictureBox";
			this.compositeChartWizardPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compositeChartWizardPictureBox.RightToLeft")));
			this.compositeChartWizardPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardPictureBox.Size")));
			this.compositeChartWizardPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("compositeChartWizardPictureBox.SizeMode")));
			this.compositeChartWizardPictureBox.TabIndex = ((int)(resources.GetObject("compositeChartWizardPictureBox.TabIndex")));
			this.compositeChartWizardPictureBox.TabStop = false;
			this.compositeChartWizardPictureBox.Text = resources.GetString("compositeChartWizardPictureBox.Text");
			this.compositeChartWizardPictureBox.Visible = ((bool)(resources.GetObject("compositeChartWizardPictureBox.Visible")));
			this.compositeChartWizardPictureBox.Click += new System.EventHandler(this.entryItems_Click);
			// 
			// chartWizardPictureBox
			// 
			this.chartWizardPictureBox.AccessibleDescription = ((string)(resources.GetObject("chartWizardPictureBox.AccessibleDescription")));
			this.chartWizardPictureBox.AccessibleName = ((string)(resources.GetObject("chartWizardPictureBox.AccessibleName")));
			this.chartWizardPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartWizardPictureBox.Anchor")));
			this.chartWizardPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartWizardPictureBox.BackgroundImage")));
			this.chartWizardPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.chartWizardPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartWizardPictureBox.Dock")));
			this.chartWizardPictureBox.Enabled = ((bool)(resources.GetObject("chartWizardPictureBox.Enabled")));
			this.chartWizardPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("chartWizardPictureBox.Font")));
			this.chartWizardPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("chartWizardPictureBox.Image")));
			this.chartWizardPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartWizardPictureBox.ImeMode")));
			this.chartWizardPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("chartWizardPictureBox.Location")));
			this.chartWizardPictureBox.Name = "chartWizardPictureBox";
			this.chartWizardPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartWizardPictureBox.RightToLeft")));
			this.chartWizardPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("chartWizardPictureBox.Size")));
			this.chartWizardPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("chartWizardPictureBox.SizeMode")));
			this.chartWizardPictureBox.TabIndex = ((int)(resources.GetObject("chartWizardPictureBox.TabIndex")));
			this.chartWizardPictureBox.TabStop = false;
			this.chartWizardPictureBox.Text = resources.GetString("chartWizardPictureBox.Text");
			this.chartWizardPictureBox.Visible = ((bool)(resources.GetObject("chartWizardPictureBox.Visible")));
			this.chartWizardPictureBox.Click += new System.EventHandler(this.entryItems_Click);
			// 
			// chartWizardLabel
			// 
			this.chartWizardLabel.AccessibleDescription = ((string)(resources.GetObject("chartWizardLabel.AccessibleDescription")));
			this.chartWizardLabel.AccessibleName = ((string)(resources.GetObject("chartWizardLabel.AccessibleName")));
			this.chartWizardLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartWizardLabel.Anchor")));
			this.chartWizardLabel.AutoSize = ((bool)(resources.GetObject("chartWizardLabel.AutoSize")));
			this.chartWizardLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartWizardLabel.BackgroundImage")));
			this.chartWizardLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartWizardLabel.Dock")));
			this.chartWizardLabel.Enabled = ((bool)(resources.GetObject("chartWizardLabel.Enabled")));
			this.chartWizardLabel.Font = ((System.Drawing.Font)(resources.GetObject("chartWizardLabel.Font")));
			this.chartWizardLabel.HotTracking = true;
			this.chartWizardLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartWizardLabel.ImeMode")));
			this.chartWizardLabel.Location = ((System.Drawing.Point)(resources.GetObject("chartWizardLabel.Location")));
			this.chartWizardLabel.Name = "chartWizardLabel";
			this.chartWizardLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartWizardLabel.RightToLeft")));
			this.chartWizardLabel.Size = ((System.Drawing.Size)(resources.GetObject("chartWizardLabel.Size")));
			this.chartWizardLabel.TabIndex = ((int)(resources.GetObject("chartWizardLabel.TabIndex")));
			this.chartWizardLabel.Text = resources.GetString("chartWizardLabel.Text");
			this.chartWizardLabel.Visible = ((bool)(resources.GetObject("chartWizardLabel.Visible")));
			this.chartWizardLabel.Click += new System.EventHandler(this.entryItems_Click);
			// 
			// compositeChartWizardLabel
			// 
			this.compositeChartWizardLabel.AccessibleDescription = ((string)(resources.GetObject("compositeChartWizardLabel.AccessibleDescription")));
			this.compositeChartWizardLabel.AccessibleName = ((string)(resources.GetObject("compositeChartWizardLabel.AccessibleName")));
			this.compositeChartWizardLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compositeChartWizardLabel.Anchor")));
			this.compositeChartWizardLabel.AutoSize = ((bool)(resources.GetObject("compositeChartWizardLabel.AutoSize")));
			this.compositeChartWizardLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compositeChartWizardLabel.BackgroundImage")));
			this.compositeChartWizardLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compositeChartWizardLabel.Dock")));
			this.compositeChartWizardLabel.Enabled = ((bool)(resources.GetObject("compositeChartWizardLabel.Enabled")));
			this.compositeChartWizardLabel.Font = ((System.Drawing.Font)(resources.GetObject("compositeChartWizardLabel.Font")));
			this.compositeChartWizardLabel.HotTracking = true;
			this.compositeChartWizardLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compositeChartWizardLabel.ImeMode")));
			this.compositeChartWizardLabel.Location = ((System.Drawing.Point)(resources.GetObject("compositeChartWizardLabel.Location")));
			this.compositeChartWizardLabel.Name = "compositeChartWizardLabel";
			this.compositeChartWizardLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compositeChartWizardLabel.RightToLeft")));
			this.compositeChartWizardLabel.Size = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardLabel.Size")));
			this.compositeChartWizardLabel.TabIndex = ((int)(resources.GetObject("compositeChartWizardLabel.TabIndex")));
			this.compositeChartWizardLabel.Text = resources.GetString("compositeChartWizardLabel.Text");
			this.compositeChartWizardLabel.Visible = ((bool)(resources.GetObject("compositeChartWizardLabel.Visible")));
			this.compositeChartWizardLabel.Click += new System.EventHandler(this.entryItems_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleDescription")));
			this.ultraTabPageControl2.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleName")));
			this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
			this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
			this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
			this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.chartWizardPane1});
			this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
			this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
			this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
			this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
			this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
			// 
			// chartWizardPane1
			// 
			this.chartWizardPane1.AccessibleDescription = ((string)(resources.GetObject("chartWizardPane1.AccessibleDescription")));
			this.chartWizardPane1.AccessibleName = ((string)(resources.GetObject("chartWizardPane1.AccessibleName")));
			this.chartWizardPane1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartWizardPane1.Anchor")));
			this.chartWizardPane1.AutoScroll = ((bool)(resources.GetObject("chartWizardPane1.AutoScroll")));
			this.chartWizardPane1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartWizardPane1.AutoScrollMargin")));
			this.chartWizardPane1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartWizardPane1.AutoScrollMinSize")));
			this.chartWizardPane1.BackColor = System.Drawing.SystemColors.Window;
			this.chartWizardPane1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartWizardPane1.BackgroundImage")));
			this.chartWizardPane1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartWizardPane1.Dock")));
			this.chartWizardPane1.Enabled = ((bool)(resources.GetObject("chartWizardPane1.Enabled")));
			this.chartWizardPane1.Font = ((System.Drawing.Font)(resources.GetObject("chartWizardPane1.Font")));
			this.chartWizardPane1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartWizardPane1.ImeMode")));
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
			paintElement1.Fill = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(62)), ((System.Byte)(152)));
			paintElement1.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.DarkenUpperLeft;
			paintElement1.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(88)), ((System.Byte)(134)), ((System.Byte)(213)));
			paintElement1.Stroke = System.Drawing.Color.White;
			this.chartWizardPane1.ListBoxPE = paintElement1;
			this.chartWizardPane1.Location = ((System.Drawing.Point)(resources.GetObject("chartWizardPane1.Location")));
			this.chartWizardPane1.Name = "chartWizardPane1";
			this.chartWizardPane1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartWizardPane1.RightToLeft")));
			this.chartWizardPane1.SelectedTab = 0;
			this.chartWizardPane1.Size = ((System.Drawing.Size)(resources.GetObject("chartWizardPane1.Size")));
			this.chartWizardPane1.TabIndex = ((int)(resources.GetObject("chartWizardPane1.TabIndex")));
			paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
			paintElement2.Fill = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(64)), ((System.Byte)(153)));
			paintElement2.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.DarkenUpperLeft;
			paintElement2.FillStopColor = System.Drawing.Color.White;
			paintElement2.Stroke = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(64)), ((System.Byte)(153)));
			paintElement2.StrokeWidth = 0;
			this.chartWizardPane1.TabNormalPE = paintElement2;
			paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
			paintElement3.Fill = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(64)), ((System.Byte)(153)));
			paintElement3.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.DarkenUpperLeft;
			paintElement3.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(101)), ((System.Byte)(241)));
			paintElement3.Stroke = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(64)), ((System.Byte)(153)));
			paintElement3.StrokeWidth = 0;
			this.chartWizardPane1.TabOverPE = paintElement3;
			this.chartWizardPane1.TextPropBarPE = null;
			this.chartWizardPane1.Visible = ((bool)(resources.GetObject("chartWizardPane1.Visible")));
			this.chartWizardPane1.WizardForm = null;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleDescription")));
			this.ultraTabPageControl3.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleName")));
			this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
			this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
			this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
			this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.compositeChartWizardPane1});
			this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
			this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
			this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
			this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
			this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
			// 
			// compositeChartWizardPane1
			// 
			this.compositeChartWizardPane1.AccessibleDescription = ((string)(resources.GetObject("compositeChartWizardPane1.AccessibleDescription")));
			this.compositeChartWizardPane1.AccessibleName = ((string)(resources.GetObject("compositeChartWizardPane1.AccessibleName")));
			this.compositeChartWizardPane1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compositeChartWizardPane1.Anchor")));
			this.compositeChartWizardPane1.AutoScroll = ((bool)(resources.GetObject("compositeChartWizardPane1.AutoScroll")));
			this.compositeChartWizardPane1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardPane1.AutoScrollMargin")));
			this.compositeChartWizardPane1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardPane1.AutoScrollMinSize")));
			this.compositeChartWizardPane1.BackColor = System.Drawing.SystemColors.Window;
			this.compositeChartWizardPane1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compositeChartWizardPane1.BackgroundImage")));
			this.compositeChartWizardPane1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compositeChartWizardPane1.Dock")));
			this.compositeChartWizardPane1.Enabled = ((bool)(resources.GetObject("compositeChartWizardPane1.Enabled")));
			this.compositeChartWizardPane1.Font = ((System.Drawing.Font)(resources.GetObject("compositeChartWizardPane1.Font")));
			this.compositeChartWizardPane1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compositeChartWizardPane1.ImeMode")));
			this.compositeChartWizardPane1.Location = ((System.Drawing.Point)(resources.GetObject("compositeChartWizardPane1.Location")));
			this.compositeChartWizardPane1.Name = "compositeChartWizardPane1";
			this.compositeChartWizardPane1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compositeChartWizardPane1.RightToLeft")));
			this.compositeChartWizardPane1.Size = ((System.Drawing.Size)(resources.GetObject("compositeChartWizardPane1.Size")));
			this.compositeChartWizardPane1.TabIndex = ((int)(resources.GetObject("compositeChartWizardPane1.TabIndex")));
			this.compositeChartWizardPane1.Visible = ((bool)(resources.GetObject("compositeChartWizardPane1.Visible")));
			this.compositeChartWizardPane1.SelectedTabChanged += new System.EventHandler(this.compositeChartWizardPane1_SelectedTabChanged);
			// 
			// entryTab
			// 
			this.entryTab.AccessibleDescription = ((string)(resources.GetObject("entryTab.AccessibleDescription")));
			this.entryTab.AccessibleName = ((string)(resources.GetObject("entryTab.AccessibleName")));
			this.entryTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("entryTab.Anchor")));
			this.entryTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("entryTab.BackgroundImage")));
			this.entryTab.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.ultraTabSharedControlsPage1,
																				   this.ultraTabPageControl2,
																				   this.ultraTabPageControl3,
																				   this.ultraTabPageControl1});
			this.entryTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("entryTab.Dock")));
			this.entryTab.Enabled = ((bool)(resources.GetObject("entryTab.Enabled")));
			this.entryTab.Font = ((System.Drawing.Font)(resources.GetObject("entryTab.Font")));
			this.entryTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("entryTab.ImeMode")));
			this.entryTab.Location = ((System.Drawing.Point)(resources.GetObject("entryTab.Location")));
			this.entryTab.Name = "entryTab";
			this.entryTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("entryTab.RightToLeft")));
			this.entryTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.entryTab.Size = ((System.Drawing.Size)(resources.GetObject("entryTab.Size")));
			this.entryTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Panel;
			this.entryTab.TabIndex = ((int)(resources.GetObject("entryTab.TabIndex")));
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = resources.GetString("ultraTab1.Text");
			ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = resources.GetString("ultraTab2.Text");
			ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = resources.GetString("ultraTab3.Text");
			ultraTab3.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
			this.entryTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							   ultraTab1,
																							   ultraTab2,
																							   ultraTab3});
			this.entryTab.Visible = ((bool)(resources.GetObject("entryTab.Visible")));
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleDescription")));
			this.ultraTabSharedControlsPage1.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleName")));
			this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
			this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
			this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
			this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
			this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
			this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
			// 
			// pictureBox3
			// 
			this.pictureBox3.AccessibleDescription = ((string)(resources.GetObject("pictureBox3.AccessibleDescription")));
			this.pictureBox3.AccessibleName = ((string)(resources.GetObject("pictureBox3.AccessibleName")));
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox3.Anchor")));
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox3.Dock")));
			this.pictureBox3.Enabled = ((bool)(resources.GetObject("pictureBox3.Enabled")));
			this.pictureBox3.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox3.Font")));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox3.ImeMode")));
			this.pictureBox3.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox3.Location")));
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox3.RightToLeft")));
			this.pictureBox3.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox3.Size")));
			this.pictureBox3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox3.SizeMode")));
			this.pictureBox3.TabIndex = ((int)(resources.GetObject("pictureBox3.TabIndex")));
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Text = resources.GetString("pictureBox3.Text");
			this.pictureBox3.Visible = ((bool)(resources.GetObject("pictureBox3.Visible")));
			// 
			// lblDialogTitle
			// 
			this.lblDialogTitle.AccessibleDescription = ((string)(resources.GetObject("lblDialogTitle.AccessibleDescription")));
			this.lblDialogTitle.AccessibleName = ((string)(resources.GetObject("lblDialogTitle.AccessibleName")));
			this.lblDialogTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDialogTitle.Anchor")));
			this.lblDialogTitle.AutoSize = ((bool)(resources.GetObject("lblDialogTitle.AutoSize")));
			this.lblDialogTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblDialogTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDialogTitle.Dock")));
			this.lblDialogTitle.Enabled = ((bool)(resources.GetObject("lblDialogTitle.Enabled")));
			this.lblDialogTitle.Font = ((System.Drawing.Font)(resources.GetObject("lblDialogTitle.Font")));
			this.lblDialogTitle.ForeColor = System.Drawing.Color.White;
			this.lblDialogTitle.Image = ((System.Drawing.Image)(resources.GetObject("lblDialogTitle.Image")));
			this.lblDialogTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDialogTitle.ImageAlign")));
			this.lblDialogTitle.ImageIndex = ((int)(resources.GetObject("lblDialogTitle.ImageIndex")));
			this.lblDialogTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDialogTitle.ImeMode")));
			this.lblDialogTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblDialogTitle.Location")));
			this.lblDialogTitle.Name = "lblDialogTitle";
			this.lblDialogTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDialogTitle.RightToLeft")));
			this.lblDialogTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblDialogTitle.Size")));
			this.lblDialogTitle.TabIndex = ((int)(resources.GetObject("lblDialogTitle.TabIndex")));
			this.lblDialogTitle.Text = resources.GetString("lblDialogTitle.Text");
			this.lblDialogTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDialogTitle.TextAlign")));
			this.lblDialogTitle.Visible = ((bool)(resources.GetObject("lblDialogTitle.Visible")));
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.entryTab,
																				  this.panel2});
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = ((string)(resources.GetObject("panel2.AccessibleDescription")));
			this.panel2.AccessibleName = ((string)(resources.GetObject("panel2.AccessibleName")));
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.roundRectGroupBox1});
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
			this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.panel2.Text = resources.GetString("panel2.Text");
			this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
			this.panel2.DoubleClick += new System.EventHandler(this.panel2_DoubleClick);
			// 
			// roundRectGroupBox1
			// 
			this.roundRectGroupBox1.AccessibleDescription = ((string)(resources.GetObject("roundRectGroupBox1.AccessibleDescription")));
			this.roundRectGroupBox1.AccessibleName = ((string)(resources.GetObject("roundRectGroupBox1.AccessibleName")));
			this.roundRectGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundRectGroupBox1.Anchor")));
			this.roundRectGroupBox1.AutoScroll = ((bool)(resources.GetObject("roundRectGroupBox1.AutoScroll")));
			this.roundRectGroupBox1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox1.AutoScrollMargin")));
			this.roundRectGroupBox1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox1.AutoScrollMinSize")));
			this.roundRectGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundRectGroupBox1.BackgroundImage")));
			this.roundRectGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.preferencesButton,
																							 this.button1,
																							 this.button2,
																							 this.button3,
																							 this.button4});
			this.roundRectGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundRectGroupBox1.Dock")));
			this.roundRectGroupBox1.Enabled = ((bool)(resources.GetObject("roundRectGroupBox1.Enabled")));
			this.roundRectGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("roundRectGroupBox1.Font")));
			this.roundRectGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundRectGroupBox1.ImeMode")));
			this.roundRectGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("roundRectGroupBox1.Location")));
			this.roundRectGroupBox1.Name = "roundRectGroupBox1";
			this.roundRectGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundRectGroupBox1.RightToLeft")));
			this.roundRectGroupBox1.Roundness = 5;
			this.roundRectGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox1.Size")));
			this.roundRectGroupBox1.TabIndex = ((int)(resources.GetObject("roundRectGroupBox1.TabIndex")));
			this.roundRectGroupBox1.Text = resources.GetString("roundRectGroupBox1.Text");
			this.roundRectGroupBox1.TitleText = "";
			this.roundRectGroupBox1.UserLayerIndex = null;
			this.roundRectGroupBox1.Visible = ((bool)(resources.GetObject("roundRectGroupBox1.Visible")));
			// 
			// preferencesButton
			// 
			this.preferencesButton.AccessibleDescription = ((string)(resources.GetObject("preferencesButton.AccessibleDescription")));
			this.preferencesButton.AccessibleName = ((string)(resources.GetObject("preferencesButton.AccessibleName")));
			this.preferencesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("preferencesButton.Anchor")));
			this.preferencesButton.AutoSize = ((bool)(resources.GetObject("preferencesButton.AutoSize")));
			this.preferencesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("preferencesButton.BackgroundImage")));
			this.preferencesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("preferencesButton.Dock")));
			this.preferencesButton.Enabled = ((bool)(resources.GetObject("preferencesButton.Enabled")));
			this.preferencesButton.Font = ((System.Drawing.Font)(resources.GetObject("preferencesButton.Font")));
			this.preferencesButton.HotTracking = true;
			this.preferencesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("preferencesButton.ImeMode")));
			this.preferencesButton.Location = ((System.Drawing.Point)(resources.GetObject("preferencesButton.Location")));
			this.preferencesButton.Name = "preferencesButton";
			this.preferencesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("preferencesButton.RightToLeft")));
			this.preferencesButton.Size = ((System.Drawing.Size)(resources.GetObject("preferencesButton.Size")));
			this.preferencesButton.TabIndex = ((int)(resources.GetObject("preferencesButton.TabIndex")));
			this.preferencesButton.Text = resources.GetString("preferencesButton.Text");
			this.preferencesButton.Visible = ((bool)(resources.GetObject("preferencesButton.Visible")));
			this.preferencesButton.Click += new System.EventHandler(this.preferencesButton_Click);
			// 
			// button1
			// 
			this.button1.AccessibleDescription = ((string)(resources.GetObject("button1.AccessibleDescription")));
			this.button1.AccessibleName = ((string)(resources.GetObject("button1.AccessibleName")));
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1.Anchor")));
			this.button1.AutoSize = ((bool)(resources.GetObject("button1.AutoSize")));
			this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.button1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1.Dock")));
			this.button1.Enabled = ((bool)(resources.GetObject("button1.Enabled")));
			this.button1.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.button1.HotTracking = true;
			this.button1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1.ImeMode")));
			this.button1.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.button1.Name = "button1";
			this.button1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1.RightToLeft")));
			this.button1.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.button1.TabIndex = ((int)(resources.GetObject("button1.TabIndex")));
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.Visible = ((bool)(resources.GetObject("button1.Visible")));
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.AccessibleDescription = ((string)(resources.GetObject("button2.AccessibleDescription")));
			this.button2.AccessibleName = ((string)(resources.GetObject("button2.AccessibleName")));
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button2.Anchor")));
			this.button2.AutoSize = ((bool)(resources.GetObject("button2.AutoSize")));
			this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
			this.button2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button2.Dock")));
			this.button2.Enabled = ((bool)(resources.GetObject("button2.Enabled")));
			this.button2.Font = ((System.Drawing.Font)(resources.GetObject("button2.Font")));
			this.button2.HotTracking = true;
			this.button2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button2.ImeMode")));
			this.button2.Location = ((System.Drawing.Point)(resources.GetObject("button2.Location")));
			this.button2.Name = "button2";
			this.button2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button2.RightToLeft")));
			this.button2.Size = ((System.Drawing.Size)(resources.GetObject("button2.Size")));
			this.button2.TabIndex = ((int)(resources.GetObject("button2.TabIndex")));
			this.button2.Text = resources.GetString("button2.Text");
			this.button2.Visible = ((bool)(resources.GetObject("button2.Visible")));
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.AccessibleDescription = ((string)(resources.GetObject("button3.AccessibleDescription")));
			this.button3.AccessibleName = ((string)(resources.GetObject("button3.AccessibleName")));
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button3.Anchor")));
			this.button3.AutoSize = ((bool)(resources.GetObject("button3.AutoSize")));
			this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
			this.button3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button3.Dock")));
			this.button3.Enabled = ((bool)(resources.GetObject("button3.Enabled")));
			this.button3.Font = ((System.Drawing.Font)(resources.GetObject("button3.Font")));
			this.button3.HotTracking = true;
			this.button3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button3.ImeMode")));
			this.button3.Location = ((System.Drawing.Point)(resources.GetObject("button3.Location")));
			this.button3.Name = "button3";
			this.button3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button3.RightToLeft")));
			this.button3.Size = ((System.Drawing.Size)(resources.GetObject("button3.Size")));
			this.button3.TabIndex = ((int)(resources.GetObject("button3.TabIndex")));
			this.button3.Text = resources.GetString("button3.Text");
			this.button3.Visible = ((bool)(resources.GetObject("button3.Visible")));
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button4
			// 
			this.button4.AccessibleDescription = ((string)(resources.GetObject("button4.AccessibleDescription")));
			this.button4.AccessibleName = ((string)(resources.GetObject("button4.AccessibleName")));
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button4.Anchor")));
			this.button4.AutoSize = ((bool)(resources.GetObject("button4.AutoSize")));
			this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
			this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button4.Dock")));
			this.button4.Enabled = ((bool)(resources.GetObject("button4.Enabled")));
			this.button4.Font = ((System.Drawing.Font)(resources.GetObject("button4.Font")));
			this.button4.HotTracking = true;
			this.button4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button4.ImeMode")));
			this.button4.Location = ((System.Drawing.Point)(resources.GetObject("button4.Location")));
			this.button4.Name = "button4";
			this.button4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button4.RightToLeft")));
			this.button4.Size = ((System.Drawing.Size)(resources.GetObject("button4.Size")));
			this.button4.TabIndex = ((int)(resources.GetObject("button4.TabIndex")));
			this.button4.Text = resources.GetString("button4.Text");
			this.button4.Visible = ((bool)(resources.GetObject("button4.Visible")));
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// pnlTitle
			// 
			this.pnlTitle.AccessibleDescription = ((string)(resources.GetObject("pnlTitle.AccessibleDescription")));
			this.pnlTitle.AccessibleName = ((string)(resources.GetObject("pnlTitle.AccessibleName")));
			this.pnlTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlTitle.Anchor")));
			this.pnlTitle.AutoScroll = ((bool)(resources.GetObject("pnlTitle.AutoScroll")));
			this.pnlTitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlTitle.AutoScrollMargin")));
			this.pnlTitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlTitle.AutoScrollMinSize")));
			this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
			this.pnlTitle.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.pictureBox3,
																				   this.lblDialogTitle});
			this.pnlTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlTitle.Dock")));
			this.pnlTitle.Enabled = ((bool)(resources.GetObject("pnlTitle.Enabled")));
			this.pnlTitle.Font = ((System.Drawing.Font)(resources.GetObject("pnlTitle.Font")));
			this.pnlTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlTitle.ImeMode")));
			this.pnlTitle.Location = ((System.Drawing.Point)(resources.GetObject("pnlTitle.Location")));
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlTitle.RightToLeft")));
			this.pnlTitle.Size = ((System.Drawing.Size)(resources.GetObject("pnlTitle.Size")));
			this.pnlTitle.TabIndex = ((int)(resources.GetObject("pnlTitle.TabIndex")));
			this.pnlTitle.Text = resources.GetString("pnlTitle.Text");
			this.pnlTitle.Visible = ((bool)(resources.GetObject("pnlTitle.Visible")));
			// 
			// pictureBox2
			// 
			this.pictureBox2.AccessibleDescription = ((string)(resources.GetObject("pictureBox2.AccessibleDescription")));
			this.pictureBox2.AccessibleName = ((string)(resources.GetObject("pictureBox2.AccessibleName")));
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox2.Anchor")));
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox2.Dock")));
			this.pictureBox2.Enabled = ((bool)(resources.GetObject("pictureBox2.Enabled")));
			this.pictureBox2.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox2.Font")));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox2.ImeMode")));
			this.pictureBox2.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox2.Location")));
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox2.RightToLeft")));
			this.pictureBox2.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox2.Size")));
			this.pictureBox2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox2.SizeMode")));
			this.pictureBox2.TabIndex = ((int)(resources.GetObject("pictureBox2.TabIndex")));
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Text = resources.GetString("pictureBox2.Text");
			this.pictureBox2.Visible = ((bool)(resources.GetObject("pictureBox2.Visible")));
			// 
			// pictureBox4
			// 
			this.pictureBox4.AccessibleDescription = ((string)(resources.GetObject("pictureBox4.AccessibleDescription")));
			this.pictureBox4.AccessibleName = ((string)(resources.GetObject("pictureBox4.AccessibleName")));
			this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox4.Anchor")));
			this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
			this.pictureBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox4.Dock")));
			this.pictureBox4.Enabled = ((bool)(resources.GetObject("pictureBox4.Enabled")));
			this.pictureBox4.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox4.Font")));
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox4.ImeMode")));
			this.pictureBox4.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox4.Location")));
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox4.RightToLeft")));
			this.pictureBox4.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox4.Size")));
			this.pictureBox4.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox4.SizeMode")));
			this.pictureBox4.TabIndex = ((int)(resources.GetObject("pictureBox4.TabIndex")));
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Text = resources.GetString("pictureBox4.Text");
			this.pictureBox4.Visible = ((bool)(resources.GetObject("pictureBox4.Visible")));
			// 
			// ChartWizard
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.button4;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlTitle,
																		  this.panel1,
																		  this.pictureBox2,
																		  this.pictureBox4});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ChartWizard";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.entryTab)).EndInit();
			this.entryTab.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.roundRectGroupBox1.ResumeLayout(false);
			this.pnlTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void preferencesButton_Click(object sender, EventArgs e)
		{
			var frm = new ChartWizardPreferencesForm();
			frm.ShowDialog(this);
		}
		#region Show Dialog

		[STAThread]
		static void Main()
		{
			Application.Run(new ChartWizard());
		}
		#endregion

		/// <summary>
		/// Cancel: when a snapshot exists and the component is an UltraChart, reloads the saved
		/// preset XML and background image, then hides the form instead of closing it.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if(Component != null)
			{
				if(_RollBackXml != null && _RollBackXml.Length > 0)
				{
					StringReader rdr = new StringReader(_RollBackXml);

					if(Component is Infragistics.Win.UltraWinChart.UltraChart)
					{
						((Infragistics.Win.UltraWinChart.UltraChart)Component).LoadPreset( rdr,true );
						((Infragistics.Win.UltraWinChart.UltraChart)Component).BackgroundImage = _BackgroundImage;
					}
				}
			}
			this.Hide();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			
			// Back. On tab 1, stepping below page 0 returns to the entry tab and clamps curr_tab
			// at 0. On tab 2, MovePrevious returning false means the composite pane is already on
			// its first page, so the entry tab is shown.
			switch ( entryTab.ActiveTab.Index )
			{
				case 1://Entry
					//Time to go BACK to the ListPanel
					
					curr_tab--;
					if( curr_tab < 0 )
					{
						entryTab.SelectedTab = entryTab.Tabs[0];
						curr_tab = 0;
					}
					SetSelectTab();
					break;

				case 2:
					//Composite Workflow
					if(!this.compositeChartWizardPane1.MovePrevious())
					{
						this.entryTab.SelectedTab = this.entryTab.Tabs[0];
					}
					break;
			}
			UpdateStatus();
			
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Next. On tab 1, curr_tab is clamped, so at 6 a click gives 7, which is reset to 6.
			// The composite pane handles its own upper bound.
			switch ( entryTab.ActiveTab.Index )
			{
				case 1://Entry
					//Time to go to next tab: Selection etc
					
					curr_tab++;
					if( curr_tab > maxi_tab )
					{
						curr_tab = maxi_tab;
					}
					SetSelectTab();
					break;

				case 2:
					//Composite Workflow
					this.compositeChartWizardPane1.MoveNext();
					break;
			}
			UpdateStatus();
		}

		public System.ComponentModel.Design.ComponentDesigner CurrentDesigner
		{
			get
			{
				return _CurrentDesigner;
			}
			set
			{
				_CurrentDesigner = value;
			}
		}

		/// <summary>
		/// Finish: hides the form, applies the pane's settings to the component, invalidates it at
		/// ChangeShape level and refreshes its type descriptor. It casts _Component directly, so a
		/// component must have been supplied.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			chartWizardPane1.ApplySettings();

			((Infragistics.UltraChart.Resources.IChartComponent)_Component).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.ChangeShape);
			TypeDescriptor.Refresh(_Component);

			IComponentChangeService service1 = (IComponentChangeService)chartWizardPane1.DesignSite.GetService(typeof(IComponentChangeService));

			PropertyDescriptorCollection propertyDescriptorCollection1 = TypeDescriptor.GetProperties(_Component);

			PropertyDescriptor propertyDescriptor1 = propertyDescriptorCollection1.Find("ChartType", false);

			//hack to maintain status quo
			Infragistics.UltraChart.Shared.Styles.ChartType oldCT = (Infragistics.UltraChart.Shared.Styles.ChartType)propertyDescriptor1.GetValue(_Component);

			// Passes the same ChartType value as both old and new, so the designer records a
			// change without any property value changing.
			service1.OnComponentChanged(_Component, propertyDescriptor1, oldCT, oldCT);
		}

		private void SetSelectTab()
		{
			chartWizardPane1.SelectedTab = curr_tab;
		}

		public void UpdateStatus()
		{
			if( entryTab.ActiveTab == null )
				return;

			switch ( entryTab.ActiveTab.Index )
			{
				case 0:
					button2.Enabled = button3.Enabled = false;
					lblDialogTitle.Text = this.Text = SR.GetString( "WizardEntryText");
					return;
				case 1:
					
					// Reads the page back from the pane, so page changes made inside the pane
					// itself are picked up here.
					curr_tab = chartWizardPane1.SelectedTab;

					button3.Enabled = true;
					button2.Enabled = curr_tab < maxi_tab;

					// Builds a 1-based page title: with curr_tab 2 and maxi_tab 6 the format
					// receives 3, 7 and the pane's page title.
					lblDialogTitle.Text = this.Text = string.Format(SR.GetString( "Wizard_Title_Text"), 
						( curr_tab + 1), 
						( maxi_tab + 1 ),chartWizardPane1.SelectedTabTitle );
					break;
				case 2:
					
					button3.Enabled = true;
					// Next stays enabled until the last composite tab: with five tabs, index 4
					// disables it.
					button2.Enabled = compositeChartWizardPane1.ultraTabControl1.SelectedTab.Index < (compositeChartWizardPane1.ultraTabControl1.Tabs.Count - 1);

					string executeMsg = "";
					// Any tab index outside 0 to 4 leaves the title empty.
					switch ( compositeChartWizardPane1.ultraTabControl1.SelectedTab.Index )
					{
						case 0:
							executeMsg = SR.GetString("CompositeTitleChartAreas");
							break;
						case 1:
							executeMsg = SR.GetString("CompositeTitleAxes");
							break;
						case 2:
							executeMsg = SR.GetString("CompositeTitleData");
							break;
						case 3:
							executeMsg = SR.GetString("CompositeTitleChartLayers");
							break;
						case 4:
							executeMsg = SR.GetString("CompositeTitleLegends");
							break;
					}
					lblDialogTitle.Text = this.Text = executeMsg;
					break;
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			if(_Component != null)
			{
				// Launch the wizard ...and make a Roll back
				Component = _Component;

				StringWriter wrt = new StringWriter();

				if(Component is Infragistics.Win.UltraWinChart.UltraChart)
				{
					((Infragistics.Win.UltraWinChart.UltraChart)Component).SavePreset( wrt,"RollBack","Roll Back", ~default(Infragistics.Win.UltraWinChart.WinChartHelper.PresetType) );
					_BackgroundImage = ((Infragistics.Win.UltraWinChart.UltraChart)Component).BackgroundImage;
				}

				// Stays an empty string when the component is not an UltraChart, which turns
				// Cancel's restore off.
				_RollBackXml = wrt.ToString();

				wrt.Close();
			}

			// Sets the pane's page before UpdateStatus, which reads curr_tab back from that same
			// pane.
			SetSelectTab();

			UpdateStatus();

			chartWizardPane1.WizardForm = this;


			// The cast requires pictureBox4's resource image to be a Bitmap. The theme elements
			// come from it.
			themeSkin = new ThemeSkin((Bitmap)this.pictureBox4.Image);
			pnlTitle.PE.FillStopColor = Color.FromArgb(10,62,152);
			pnlTitle.PE.Fill = Color.FromArgb( 88, 134, 213 );
			pnlTitle.PE.FillOpacity = 255;
			pnlTitle.PE.FillStopOpacity = 255;
			pnlTitle.PE.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.DarkenDownRight;
			pnlTitle.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;

			// Starts on element 10, but curr_theme stays 0, so the first double-click shows
			// element 1.
			SetTheme( themeSkin.Elements[10].Image );

			this.Closing += new System.ComponentModel.CancelEventHandler(this.ChartWizard_Closing);


			preferencesButton.Visible = true;
			entryTab.SelectedTab = entryTab.Tabs[0];
		}

		/// <summary>
		/// Removes the control from its current parent, if it has one, before adding it to
		/// newParent, then applies the dock style.
		/// </summary>
		private void ReparentControl( System.Windows.Forms.Control control, System.Windows.Forms.Control newParent, System.Windows.Forms.DockStyle dockStyle)
		{
			if ( control.Parent != null )
				control.Parent.Controls.Remove( control );

			newParent.Controls.Add( control );
			control.Dock = dockStyle;
		}

		private void SetTheme( System.Drawing.Image themeImage )
		{
			pnlTitle.PE.StrokeWidth = 1;
			pnlTitle.PE.Stroke = Color.Black;
			pnlTitle.PE.ImageFitStyle = Infragistics.UltraChart.Shared.Styles.ImageFitStyle.StretchFit;
			 
			pnlTitle.PE.FillImage = themeImage; 
			pnlTitle.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Image;

			// The list box gets its own PaintElement built from the theme image, so its StretchFit
			// and zero stroke are set on that separate object.
			chartWizardPane1.ListBoxPE = new Infragistics.UltraChart.Resources.Appearance.PaintElement( pnlTitle.PE.FillImage );
			chartWizardPane1.ListBoxPE.ImageFitStyle = Infragistics.UltraChart.Shared.Styles.ImageFitStyle.StretchFit;
			chartWizardPane1.ListBoxPE.StrokeWidth = 0;

			// The group box and the pane's tab, hover and property-bar paint elements are all
			// assigned pnlTitle.PE in one chained statement.
			roundRectGroupBox1.PE = chartWizardPane1.TabOverPE = chartWizardPane1.TabNormalPE = chartWizardPane1.TextPropBarPE = pnlTitle.PE; 
		}

		private void panel2_DoubleClick(object sender, System.EventArgs e)
		{
			// Example: at curr_theme 14 a double-click gives 15, which wraps to 0.
			curr_theme++;
			if( curr_theme > maxi_theme )
			{
				curr_theme = 0;
			}
			SetTheme( themeSkin.Elements[curr_theme].Image );
			// Invalidates child controls too, so the new theme is drawn on every control.
			this.Invalidate( true );
		}

		/// <summary>
		/// The label and the picture of each route share this handler.
		/// </summary>
		private void entryItems_Click(object sender, System.EventArgs e)
		{
			if( sender == this.chartWizardLabel || sender == this.chartWizardPictureBox )
			{
				entryTab.SelectedTab = entryTab.Tabs[1];
				chartWizardPane1.GiveChart( chartWizardPane1.ultraChart1 );
			}
			else if( sender == this.compositeChartWizardLabel || sender == this.compositeChartWizardPictureBox )
			{
				entryTab.SelectedTab = entryTab.Tabs[2];
				// The composite pane receives chartWizardPane1's own ultraChart1, not _Component.
				compositeChartWizardPane1.SetComponent( chartWizardPane1.ultraChart1 );
			}
			UpdateStatus();
		}

		private void compositeChartWizardPane1_SelectedTabChanged(object sender, System.EventArgs e)
		{
			// Keeps the title and buttons in step when the composite pane changes tabs on its own.
			UpdateStatus();
		}

	}
}
