/*
 * A drop-down designer editor that sets the text orientation angle and flip of a component
 * implementing ITextOrientation, using a draggable preview. panel1_Paint draws a sample label box
 * rotated about the panel centre and rebuilds the hit regions for its handles. panel1_MouseMove
 * uses those regions while the button is down and writes a new angle straight into the component,
 * so edits take effect live. SetValue records the angle and flip so Cancel can restore them. OK
 * keeps the current values, and both buttons notify the designer and close the drop-down. A
 * StringAlignmentEditorControl in the hidden right panel edits alignment, which moves the box's
 * anchor in the preview.
 */
namespace Infragistics.UltraChart.Resources.Editor 
{
    /// <summary>
    /// ShadowEditorCtrl 的摘要描述。
    /// </summary>
    public class ShadowEditorCtrl : Infragistics.UltraChart.Resources.Editor.ChartEditorControlBase
    {
		/// <summary>
		/// Used both to measure and to draw the preview text, so the outlined box matches the drawn
		/// string.
		/// </summary>
		private static readonly System.Drawing.Font FONT_DEFAULT = new System.Drawing.Font("Arial", 9.0f );
		private System.Drawing.Brush pickPath1_br = System.Drawing.SystemBrushes.InactiveCaption;
		/// <summary>
		/// Hit region around pts[1]. It is disposed and rebuilt on every paint.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath pickPath1 = new System.Drawing.Drawing2D.GraphicsPath();
		private System.Drawing.Brush pickPath2_br = System.Drawing.SystemBrushes.Highlight;
		/// <summary>
		/// Hit region around the rotation handle pts[2]. MouseMove tests against it, so it stays
		/// empty and cannot be grabbed until the first paint.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath pickPath2 = new System.Drawing.Drawing2D.GraphicsPath();

        /// <summary>
        /// Replaced on Load by a localized label. Its measured size sets the width and height of
        /// the preview box.
        /// </summary>
        private string text = "*****";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

		private Infragistics.UltraChart.Resources.Editor.StringAlignmentEditorControl stringAlignmentEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBox1;
		private Infragistics.Win.Misc.UltraButton button1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton button2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor editAlignment;
		private System.Windows.Forms.Panel panel4;

        #region Constructor
        public ShadowEditorCtrl( )
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

		/// <summary>
		/// Passes ed to the base class, which is what gives Editor a value. The parameterless
		/// constructor leaves Editor unset, so OK and Cancel skip closing the drop-down.
		/// </summary>
		public ShadowEditorCtrl( Infragistics.UltraChart.Resources.Editor.ChartUIEditorBase ed ) : base( ed )
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}
		#endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }
		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.checkBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.button1 = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.editAlignment = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // checkBox1
            // 
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBox1.Location = new System.Drawing.Point(0, 104);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(112, 16);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Flip";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new System.Drawing.Point(56, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 24);
            this.button1.TabIndex = 5;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(112, 104);
            this.panel1.TabIndex = 3;
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Left;
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 24);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(116, 158);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(112, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 160);
            this.panel2.TabIndex = 7;
            this.panel2.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.panel1,
                                                                                 this.checkBox1,
                                                                                 this.panel4,
                                                                                 this.editAlignment});
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 160);
            this.panel3.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.button1,
                                                                                 this.button2});
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(112, 24);
            this.panel4.TabIndex = 8;
            // 
            // editAlignment
            // 
            this.editAlignment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editAlignment.Location = new System.Drawing.Point(0, 144);
            this.editAlignment.Name = "editAlignment";
            this.editAlignment.Size = new System.Drawing.Size(112, 16);
            this.editAlignment.TabIndex = 7;
            this.editAlignment.Text = "Edit Alignment";
            this.editAlignment.CheckedChanged += new System.EventHandler(this.editAlignment_CheckedChanged);
            // 
            // ShadowEditorCtrl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel3,
                                                                          this.panel2});
            this.Name = "ShadowEditorCtrl";
            this.Size = new System.Drawing.Size(224, 160);
            this.Load += new System.EventHandler(this.ShadowEditorCtrl_Load);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Notifies the designer, closes the drop-down, and invalidates a chart component's render
		/// cache so it redraws with the new settings.
		/// </summary>
		private void update()
		{
			// notify the designer that something has changed
			if( Context != null )
			{
				Context.OnComponentChanged();
			}

			if( this.Editor != null )
			{
				this.Editor.edSvc.CloseDropDown();
				if( Component != null && Component is Infragistics.UltraChart.Resources.IChartComponent )
				{
					( (Infragistics.UltraChart.Resources.IChartComponent) Component).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.RenderCache );
				}
			}
		}

		/// <summary>
		/// If the component is not ITextOrientation, the method returns before drawing anything and
		/// before pts and the hit paths are set.
		/// </summary>
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			System.Drawing.Font font = FONT_DEFAULT;
			System.Drawing.Pen pen = new System.Drawing.Pen( System.Drawing.Color.Blue, 1 );

			System.Drawing.Brush br = System.Drawing.Brushes.Blue;
			int sz = 3;
			System.Drawing.Point sc = new System.Drawing.Point( panel1.Width / 2, panel1.Height / 2 );
			System.Drawing.SizeF sizef = g.MeasureString(
				text, font ); 
			Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;

			if ( iorn == null )
			{
				return;
			}

			float fwidth = sizef.Width;

			// HorizontalAlign is cast to an index into a three-entry table, so it must be Near
			// (0), Center (1) or Far (2). With a width of 40, ll becomes sc.X, sc.X-20 or sc.X-40:
			// the box starts at, centres on, or ends at the panel centre.
			int halign = (int)(fwidth * new int[]{1,0,-1}[(int)iorn.HorizontalAlign] / 2f );
			float fheight = sizef.Height;

			// The same table places the box vertically: below the centre for Near, centred for
			// Center, above for Far.
			int valign = (int)(fheight * new int[]{1,0,-1}[(int)iorn.VerticalAlign] / 2f );

			int halignrev = (int)(sizef.Width * new int[]{-1,-1,1}[(int)iorn.HorizontalAlign] / 2f );
			float fheightrev = sizef.Height;

			int valignrev = (int)(fheightrev * new int[]{1,0,-1}[(int)iorn.VerticalAlign] / 2f );
			
			int ll = (int)(sc.X + halign - sizef.Width / 2f );
			int tt = (int)(sc.Y + valign - sizef.Height / 2f );

			// Puts the rotation handle on the box edge away from the anchor: the right edge for
			// Near and Center, the left edge for Far. Because valignrev equals valign, rev_tt
			// works out to sc.Y, so the handle sits on the centre line.
			int rev_ll = (int)( ll-halignrev + sizef.Width / 2f );
			int rev_tt = (int)( tt-valignrev + sizef.Height / 2f );

			System.Drawing.Point txtsc = new System.Drawing.Point( rev_ll, rev_tt );

			System.Drawing.Drawing2D.Matrix mtxx = new System.Drawing.Drawing2D.Matrix( );

				// Rotates about the panel centre by the negated angle. Drawing then treats
				// positive angles as counter-clockwise on screen, where y grows downward.
				mtxx.Translate( -sc.X, -sc.Y );
				mtxx.Rotate( -iorn.OrientationAngle, System.Drawing.Drawing2D.MatrixOrder.Append);
				mtxx.Translate( sc.X, sc.Y, System.Drawing.Drawing2D.MatrixOrder.Append );

			System.Drawing.Drawing2D.GraphicsPath pth = new System.Drawing.Drawing2D.GraphicsPath();
				pth.AddRectangle(new System.Drawing.Rectangle( ll, tt, (int) sizef.Width, (int) sizef.Height));

			System.Drawing.Point dtsc = new System.Drawing.Point( (int) (ll + sizef.Width / 2f), 
				(int) ( tt + sizef.Height / 2f) );

			// Holds, in order, the box centre, the rotation centre and the handle. After the
			// transform, MouseMove and the handle drawing read these points.
			pts = new System.Drawing.Point[]{ dtsc, sc, txtsc };

			mtxx.TransformPoints( pts );

			g.Transform = mtxx.Clone();
			g.ResetTransform();

				// Flip appends a 180-degree turn about the rotated box centre, which turns the
				// label upside down in place without moving it.
				if( iorn.Flip )
				{
					System.Drawing.Drawing2D.Matrix mtxt = new System.Drawing.Drawing2D.Matrix( );
					int anchor_x = pts[ 0 ].X;
					int anchor_y = pts[ 0 ].Y;

					mtxt.Translate( -anchor_x, -anchor_y, System.Drawing.Drawing2D.MatrixOrder.Append);
					mtxt.Rotate(180, System.Drawing.Drawing2D.MatrixOrder.Append);
					mtxt.Translate(  anchor_x, anchor_y, System.Drawing.Drawing2D.MatrixOrder.Append );

					mtxx.Multiply( mtxt, System.Drawing.Drawing2D.MatrixOrder.Append );
				}

			g.Transform = mtxx;

			// The box and text are drawn through the rotation matrix. The reset that follows means
			// the lines and handles below use plain panel coordinates taken from pts.
			g.DrawPath( pen, pth );
			g.DrawString( text, font, br, ll, tt );

			g.ResetTransform();

			g.DrawLine(pen, sc.X, sc.Y, pts[ 1 ].X, pts[ 1 ].Y   );

			// While dragging, draws a horizontal reference line from the rotation point and a line
			// to the cursor.
			if( down )
			{
				g.DrawLine(pen, pts[ 1 ].X, pts[ 1 ].Y,pts[ 1 ].X + 200, pts[ 1 ].Y );
				g.DrawLine(pen, cur_x, cur_y, pts[ 1 ].X, pts[ 1 ].Y   );
			}

			g.FillEllipse( br, sc.X - sz, sc.Y - sz, sz * 2, sz * 2);
			g.FillEllipse( pickPath1_br, pts[ 1 ].X - sz, pts[ 1 ].Y - sz, sz * 2, sz * 2);
			g.FillEllipse( pickPath2_br, pts[ 2 ].X - sz, pts[ 2 ].Y - sz, sz * 2, sz * 2);

			// The old paths are disposed before being replaced, so each paint keeps only one live
			// path per handle.
			pickPath1.Dispose();
			pickPath1 = new System.Drawing.Drawing2D.GraphicsPath();
			pickPath1.AddEllipse( pts[ 1 ].X - sz, pts[ 1 ].Y - sz, sz * 2, sz * 2);

			pickPath2.Dispose();
			pickPath2 = new System.Drawing.Drawing2D.GraphicsPath();
			pickPath2.AddEllipse( pts[ 2 ].X - sz, pts[ 2 ].Y - sz, sz * 2, sz * 2);
		}

		/// <summary>
		/// down is set on MouseDown and cleared on MouseUp. down_x and down_y hold the press point,
		/// and cur_x and cur_y track the last mouse position for the drag lines.
		/// </summary>
		private bool down;
		private int down_x;
		private int down_y;

		private int cur_x;
		private int cur_y;

		private bool pickPath1_hi;
		private bool pickPath2_hi;

		/// <summary>
		/// Filled by panel1_Paint. It stays null until a paint with an ITextOrientation component,
		/// and MouseMove checks for that.
		/// </summary>
		private System.Drawing.Point []pts;

		/// <summary>
		/// Last angle produced by dragging or read in SetValue.
		/// </summary>
		int angle;

		private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			down = true;
			down_x = e.X;
			down_y = e.Y;
		}

		private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			cur_x = e.X;
			cur_y = e.Y;

			// Highlights the handle in red once, on entry, to avoid repainting on every move.
			if( pickPath2.IsVisible( e.X, e.Y ) ) 
			{
				if( !pickPath2_hi )
				{
					pickPath2_hi = true;
					pickPath2_br = System.Drawing.Brushes.Red;

					panel1.Invalidate();
				}
			}
			else
			{
				// The highlight is cleared only when not dragging. The drag therefore continues
				// after the cursor slips off the small handle.
				if( pickPath2_hi && !down )
				{
					pickPath2_hi = false;
					pickPath2_br = System.Drawing.Brushes.Blue;

					panel1.Invalidate();
				}
			}

			if( !down )
				return;

			if( pts != null && pickPath2_hi )
			{
				// The arguments are (dx, dy), not (dy, dx). With the cursor directly right of the
				// centre, Atan2(-d, 0) is -pi/2, which gives -90+90 = 0 degrees. Directly above,
				// Atan2(0, d) is 0, which gives 90.
				double radian2 = System.Math.Atan2( pts[ 1 ].X - cur_x, pts[ 1 ].Y - cur_y );


				   Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = 
						Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;
				
					if( iorn != null )
					{
						// For Far the handle is on the box's left edge, so 180 is subtracted. A
						// cursor directly left then gives 90+90-180 = 0.
						if( iorn.HorizontalAlign == System.Drawing.StringAlignment.Far )
						{
							iorn.OrientationAngle = 
								(int)( 180.0 * radian2 / System.Math.PI + 90 - 180);
						}
						else
						{
							iorn.OrientationAngle = 
								(int)( 180.0 * radian2 / System.Math.PI + 90 );
						}
					}

				angle = iorn.OrientationAngle;

				panel1.Invalidate();
			}
		}

		private void panel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			down = false;

			if( pickPath1_hi )
			{
				pickPath1_hi = false;
				pickPath1_br = System.Drawing.Brushes.Red;
				
				panel1.Invalidate();
			}
		}

		/// <summary>
		/// OK: the component already holds the dragged angle, so this commits it as the new
		/// baseline through UpdateSkin.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// notify the designer that something has changed
			if( Context != null )
			{
				Context.OnComponentChanged();
			}

			if( this.Editor != null )
			{
				this.Editor.edSvc.CloseDropDown();

				UpdateSkin( );
			}
		}
		/// <summary>
		/// SetValue reloads angle from the component before it is written back. The component
		/// therefore keeps its current orientation, and the Cancel baseline moves to it.
		/// </summary>
		private void UpdateSkin( )
		{
			Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;

			if ( iorn != null )
			{
				SetValue( (System.Object)angle );

				iorn.OrientationAngle  = angle;

			}
		}
		/// <summary>
		/// Snapshot taken in SetValue and restored by Cancel.
		/// </summary>
		bool old_Value_Flip;
		int  old_Value_Angle;
		/// <summary>
		/// Setting checkBox1.Checked here can raise checkBox1_CheckedChanged, which writes the same
		/// Flip back to the component and repaints.
		/// </summary>
		public override void SetValue(object val)
		{
			base.SetValue (val);

			Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;
			if ( iorn != null )
			{
				old_Value_Angle = angle = iorn.OrientationAngle ;

				old_Value_Flip = checkBox1.Checked = iorn.Flip;
			}
		}

		/// <summary>
		/// Cancel undoes the live edits made by dragging and by the checkbox. Setting the checkbox
		/// also fires its handler, which writes Flip once more.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;
			if ( iorn != null )
			{
				iorn.OrientationAngle = angle = old_Value_Angle;
				iorn.Flip = checkBox1.Checked = old_Value_Flip;
			}
			// notify the designer that something has changed
			if( Context != null )
			{
				Context.OnComponentChanged();
			}

			if( this.Editor != null )
			{
				this.Editor.edSvc.CloseDropDown();
			}
		}

		/// <summary>
		/// Flip is applied to the component immediately, not only when OK is pressed.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			Infragistics.UltraChart.Resources.Appearance.ITextOrientation iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextOrientation;

			if( iorn != null )
			{
				iorn.Flip = checkBox1.Checked;

				panel1.Invalidate( );
			}
		}

		/// <summary>
		/// Localizes the captions and the preview label, then builds the alignment editor inside
		/// the hidden panel2. The editAlignment checkbox controls whether panel2 is shown.
		/// </summary>
		private void ShadowEditorCtrl_Load(object sender, System.EventArgs e)
		{
			this.checkBox1.Text = Infragistics.UltraChart.Design.SR.GetString( "SR_FLIP" );
			text = Infragistics.UltraChart.Design.SR.GetString( "SR_LABEL" );
			this.button2.Text = Infragistics.UltraChart.Design.SR.GetString( "SR_Cancel" );
			this.button1.Text = Infragistics.UltraChart.Design.SR.GetString( "SR_OK" );
			
			stringAlignmentEditor = new Infragistics.UltraChart.Resources.Editor.StringAlignmentEditorControl();
			stringAlignmentEditor.Dock = System.Windows.Forms.DockStyle.Fill;

			stringAlignmentEditor.SetValue( Component as Infragistics.UltraChart.Resources.Appearance.ITextAlignment );

			stringAlignmentEditor.ValueChanged += new System.EventHandler(stringAlignmentEditor_ValueChanged);
			
			panel2.Controls.Add( stringAlignmentEditor );

			editAlignment.Checked = false;
		}

		/// <summary>
		/// A new alignment changes the anchor tables in panel1_Paint, so the preview is repainted.
		/// </summary>
		private void stringAlignmentEditor_ValueChanged(object sender, System.EventArgs e)
		{
			Infragistics.UltraChart.Resources.Appearance.ITextAlignment iorn = this.Component as Infragistics.UltraChart.Resources.Appearance.ITextAlignment;

			if( iorn != null )
			{
				iorn.HorizontalAlign = stringAlignmentEditor.HorizontalAlign;
				iorn.VerticalAlign = stringAlignmentEditor.VerticalAlign;

				panel1.Invalidate();
			}
		}

		/// <summary>
		/// Shows or hides the alignment editor beside the preview. The control's width, 224, covers
		/// both panels.
		/// </summary>
		private void editAlignment_CheckedChanged(object sender, System.EventArgs e)
		{
			panel2.Visible = editAlignment.Checked;

			panel1.Invalidate();
		}
    }
}
