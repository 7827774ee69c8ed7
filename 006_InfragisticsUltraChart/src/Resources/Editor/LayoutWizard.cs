using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using System.Reflection;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LayoutWizard.
	/// </summary>
	public class LayoutWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared instance created on the first call to Create. Cancel and OK only hide the form,
		/// so later calls to Create return the same form.
		/// </summary>
		public static LayoutWizard Wizard;

		public static LayoutWizard Create()
		{
			if (LayoutWizard.Wizard == null)
				LayoutWizard.Wizard = new LayoutWizard();
			return LayoutWizard.Wizard;
		}

		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private object component;

		public object Component
		{
			set { this.component = value; }
		}

		public LayoutWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These localized strings overwrite the texts set in InitializeComponent, so they must
			// stay after that call.
			this.Text			= Infragistics.UltraChart.Design.SR.GetString("SR_284");
			label1.Text			= Infragistics.UltraChart.Design.SR.GetString("SR_285");
			radioButton2.Text	= Infragistics.UltraChart.Design.SR.GetString("SR_286");
			radioButton1.Text	= Infragistics.UltraChart.Design.SR.GetString("SR_287");
			button3.Text		= Infragistics.UltraChart.Design.SR.GetString("SR_OK");
			button2.Text		= Infragistics.UltraChart.Design.SR.GetString("SR_Cancel");
			saveFileDialog1.Title	= Infragistics.UltraChart.Design.SR.GetString("SR_253");
			openFileDialog1.Title	= Infragistics.UltraChart.Design.SR.GetString("SR_254");
			saveFileDialog1.Filter	= Infragistics.UltraChart.Design.SR.GetString("SR_255");
			openFileDialog1.Filter	= Infragistics.UltraChart.Design.SR.GetString("SR_255");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(32, 96);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "Load Layout";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(32, 56);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabIndex = 0;
			this.radioButton2.Text = "Save Layout";
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(128, 176);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 32);
			this.button2.TabIndex = 1;
			this.button2.Text = Infragistics.UltraChart.Design.SR.GetString("SR_Cancel");
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(16, 176);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 32);
			this.button3.TabIndex = 1;
			this.button3.Text = Infragistics.UltraChart.Design.SR.GetString("SR_OK");
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(24, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 40);
			this.label1.TabIndex = 2;
			this.label1.Text = "Please specify layout file name.";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(48, 136);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(432, 22);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "";
			// 
			// button4
			// 
			this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button4.Location = new System.Drawing.Point(16, 136);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(24, 24);
			this.button4.TabIndex = 4;
			this.button4.Text = "...";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "xml";
			this.openFileDialog1.FileName = "ultrachartlayout1.xml";
			this.openFileDialog1.Filter = "Xml Files|*.xml|All Files|*.*";
			this.openFileDialog1.Title = "Load Chart Layout File";
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "xml";
			this.saveFileDialog1.FileName = "ultrachartlayout1.xml";
			this.saveFileDialog1.Filter = "Xml Files|*.xml|All Files|*.*";
			this.saveFileDialog1.Title = "Save Chart Layout File";
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// 
			// LayoutWizard
			// 
			this.AcceptButton = this.button3;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(498, 220);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "LayoutWizard";
			this.Text = "Save and Load Layout";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The browse button opens the open dialog when Load is checked and the save dialog
		/// otherwise. Each dialog's FileOk handler copies the chosen file name into the text box.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (radioButton1.Checked)
				this.openFileDialog1.ShowDialog(this);
			else
				this.saveFileDialog1.ShowDialog(this);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			MethodInfo load, save; 

			// Both radio buttons start unchecked, so if the user picks neither, the save branch
			// runs.
			if (radioButton1.Checked)
			{
				// The lookup matches a public method on the component's runtime type that takes an
				// object and a string. The component is passed both as the target and as the first
				// argument, with the typed path as the second.
				load = this.component.GetType().GetMethod("LoadLayout",
					new Type[]{typeof(object),typeof(string)});
				load.Invoke(this.component,new object[]{this.component,textBox1.Text});
			}
			else
			{
				save = this.component.GetType().GetMethod("SaveLayout",
					new Type[]{typeof(object),typeof(string)});
				save.Invoke(this.component,new object[]{this.component,textBox1.Text});
			}

			this.Hide();
			// The form is already hidden when the chart is told to invalidate its cached chart
			// items.
			if (this.component != null)
				((IChartComponent) this.component).Invalidate(Shared.Styles.CacheLevel.ChartItems);
		}

		private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			textBox1.Text = saveFileDialog1.FileName;
		}

		private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			textBox1.Text = openFileDialog1.FileName;
		}

	}
}
