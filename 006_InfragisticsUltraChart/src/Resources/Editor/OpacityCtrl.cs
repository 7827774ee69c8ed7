/*
 * Opacity editor that keeps a byte from 0 to 255 in step between a track bar and a spin box, and
 * tints a sample label with the current alpha. The OK button reads the spin box into the stored
 * value and reports it through Ok. GetValue returns that byte.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for OpacityCtrl.
	/// </summary>
	[ToolboxItem(false)]
	public class OpacityCtrl : ChartEditorControlBase
	{
		private System.Windows.Forms.TrackBar trackBar1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Range, step and starting value are applied to both inputs in the constructor. The value
		/// 200 is shown until SetValue runs.
		/// </summary>
		private byte max = 255;
		private byte min = 0;
		private byte incr = 5;
		private byte curr = 200;
		private Infragistics.Win.Misc.UltraButton button1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private Infragistics.Win.Misc.UltraLabel label1;

		public OpacityCtrl(ChartUIEditorBase ed):base(ed)
		{
			InitializeComponent();

			this.numericUpDown1.Minimum = this.trackBar1.Minimum = min;
			this.numericUpDown1.Maximum = this.trackBar1.Maximum = max;
			this.numericUpDown1.Value	= this.trackBar1.Value = curr;
			this.numericUpDown1.Increment = this.trackBar1.TickFrequency = incr;
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.button1 = new Infragistics.Win.Misc.UltraButton();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(0, 0);
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(128, 56);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.Location = new System.Drawing.Point(128, 24);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(48, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = Infragistics.UltraChart.Design.SR.GetString("SR_OK");
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(128, 0);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(48, 22);
			this.numericUpDown1.TabIndex = 1;
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(184, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 24);
			this.label1.TabIndex = 3;
			this.label1.Text = "Abc";
			// 
			// OpacityCtrl
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.trackBar1);
			this.Name = "OpacityCtrl";
			this.Size = new System.Drawing.Size(232, 48);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.curr = (byte)this.numericUpDown1.Value;
			this.Ok();
		}

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			// Setting the spin box here raises its ValueChanged, which writes the same value back
			// to the track bar and the label, so the two inputs end with matching values.
			this.curr = (byte)(this.numericUpDown1.Value = this.trackBar1.Value);
			// Only the alpha of the label's current color changes. For example, 128 keeps the
			// color and makes it about half transparent.
			this.label1.ForeColor = Color.FromArgb((byte)trackBar1.Value,label1.ForeColor);
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			this.curr = (byte)(this.trackBar1.Value = (int)this.numericUpDown1.Value);
			this.label1.ForeColor = Color.FromArgb((byte)trackBar1.Value,label1.ForeColor);
		}

		public override void SetValue(object val)
		{
			// val must be a boxed byte; the spin box shows it and its handler moves the track bar.
			this.numericUpDown1.Value = this.curr = (byte)val;
		}

		public override object GetValue()
		{
			return this.curr;
		}
	}
}
