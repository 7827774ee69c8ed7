/*
 * Edits a rectangle and a measure type at design time: four numeric editors hold X, Y, width and
 * height, and a drop-down list holds a MeasureType. Every editor's ValueChanged is routed into
 * this control's own ValueChanged event, so a host subscribes once and then reads SelectedBounds
 * and BoundsMeasureType. The drop-down items and the mouse wheel handlers are only set up when the
 * control loads, so the list has no items to match until Load has run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Design;
using Infragistics.Win.UltraWinEditors.Design;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Design
{    
	[ToolboxItem(false)]
	public class BoundsEditor : System.Windows.Forms.UserControl
	{
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Its items carry MeasureType values as DataValue, which the BoundsMeasureType getter
        /// casts back to the enum.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor rectMeasureTypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor rectEditorH;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor rectEditorX;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor rectEditorY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor rectEditorW;
        private System.ComponentModel.Container components;

        public BoundsEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region " Fields "
        /// <summary>
        /// Backing delegate for the explicitly implemented ValueChanged event; it stays null while
        /// no handler is attached.
        /// </summary>
        private System.EventHandler valueChanged = null;
        #endregion

        #region " Event Properties "

        /// <summary>
        /// Occurs when the value of a given property changes.
        /// </summary>
        public event System.EventHandler ValueChanged
        {
            add
            {
                valueChanged += value;
            }
            remove
            {
                valueChanged -= value;
            }
        }
        /// <summary>
        /// Called when value changed.
        /// </summary>
        /// <param name="e">The EventArgs data object.</param>
        protected virtual void OnValueChanged(System.EventArgs e)
        {
            // With no subscribers the delegate is null, so invoking it unchecked would throw.
            if ( valueChanged != null )
            {
                valueChanged.Invoke(this, e );
            }
        }
        #endregion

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

       #region " Windows Form Designer generated code "

        /// <summary>
        /// Besides layout, this wires every editor's ValueChanged to editors_valueChanged, the four
        /// numeric editors' AfterEnterEditMode to editors_Enter, and the control's Load to
        /// BoundsEditor_Load; each numeric editor gets a MinValue of 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.rectMeasureTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rectEditorH = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rectEditorX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rectEditorY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rectEditorW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.rectMeasureTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorW)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel2.TabIndex = 19;
            this.ultraLabel2.Text = Infragistics.UltraChart.Design.SR.GetString("SR_X_Location");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel1.TabIndex = 16;
            this.ultraLabel1.Text = Infragistics.UltraChart.Design.SR.GetString("SR_MeasureType");
            // 
            // rectMeasureTypeEditor
            // 
            this.rectMeasureTypeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectMeasureTypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.rectMeasureTypeEditor.Location = new System.Drawing.Point(88, 8);
            this.rectMeasureTypeEditor.Name = "rectMeasureTypeEditor";
            this.rectMeasureTypeEditor.Size = new System.Drawing.Size(160, 21);
            this.rectMeasureTypeEditor.TabIndex = 0;
            this.rectMeasureTypeEditor.ValueChanged += new System.EventHandler(this.editors_valueChanged);
            // 
            // rectEditorH
            // 
            this.rectEditorH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectEditorH.Location = new System.Drawing.Point(88, 136);
            this.rectEditorH.MinValue = 0;
            this.rectEditorH.Name = "rectEditorH";
            this.rectEditorH.Size = new System.Drawing.Size(160, 21);
            this.rectEditorH.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.rectEditorH.TabIndex = 4;
            this.rectEditorH.AfterEnterEditMode += new System.EventHandler(this.editors_Enter);
            this.rectEditorH.ValueChanged += new System.EventHandler(this.editors_valueChanged);
            // 
            // rectEditorX
            // 
            this.rectEditorX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectEditorX.Location = new System.Drawing.Point(88, 40);
            this.rectEditorX.MinValue = 0;
            this.rectEditorX.Name = "rectEditorX";
            this.rectEditorX.Size = new System.Drawing.Size(160, 21);
            this.rectEditorX.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.rectEditorX.TabIndex = 1;
            this.rectEditorX.AfterEnterEditMode += new System.EventHandler(this.editors_Enter);
            this.rectEditorX.ValueChanged += new System.EventHandler(this.editors_valueChanged);
            // 
            // rectEditorY
            // 
            this.rectEditorY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectEditorY.Location = new System.Drawing.Point(88, 72);
            this.rectEditorY.MinValue = 0;
            this.rectEditorY.Name = "rectEditorY";
            this.rectEditorY.Size = new System.Drawing.Size(160, 21);
            this.rectEditorY.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.rectEditorY.TabIndex = 2;
            this.rectEditorY.AfterEnterEditMode += new System.EventHandler(this.editors_Enter);
            this.rectEditorY.ValueChanged += new System.EventHandler(this.editors_valueChanged);
            // 
            // rectEditorW
            // 
            this.rectEditorW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectEditorW.Location = new System.Drawing.Point(88, 104);
            this.rectEditorW.MinValue = 0;
            this.rectEditorW.Name = "rectEditorW";
            this.rectEditorW.Size = new System.Drawing.Size(160, 21);
            this.rectEditorW.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.rectEditorW.TabIndex = 3;
            this.rectEditorW.AfterEnterEditMode += new System.EventHandler(this.editors_Enter);
            this.rectEditorW.ValueChanged += new System.EventHandler(this.editors_valueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 72);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel4.TabIndex = 20;
            this.ultraLabel4.Text = Infragistics.UltraChart.Design.SR.GetString("SR_Y_Location");
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel5.TabIndex = 17;
            this.ultraLabel5.Text = Infragistics.UltraChart.Design.SR.GetString("SR_Width");
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 136);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel6.TabIndex = 18;
            this.ultraLabel6.Text = Infragistics.UltraChart.Design.SR.GetString("SR_Height");
            // 
            // BoundsEditor
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ultraLabel2,
                                                                          this.ultraLabel1,
                                                                          this.rectMeasureTypeEditor,
                                                                          this.rectEditorH,
                                                                          this.rectEditorX,
                                                                          this.rectEditorY,
                                                                          this.rectEditorW,
                                                                          this.ultraLabel4,
                                                                          this.ultraLabel5,
                                                                          this.ultraLabel6});
            this.Name = "BoundsEditor";
            this.Size = new System.Drawing.Size(256, 168);
            this.Load += new System.EventHandler(this.BoundsEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rectMeasureTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectEditorW)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private void editors_valueChanged(object sender, System.EventArgs e)
        {
            // Passes the child's EventArgs on unchanged, with this control as the sender.
            this.OnValueChanged(e);
        }

        private void BoundsEditor_Load(object sender, System.EventArgs e)
        {
            // Filling the list here rather than in the constructor means it is empty until the
            // control loads.
            Util.AddEnumValues(typeof(Infragistics.UltraChart.Shared.Styles.MeasureType), this.rectMeasureTypeEditor.Items);

            // Only the four numeric editors get wheel handling; the measure type list does not.
            this.rectEditorX.MouseWheel += new MouseEventHandler( this.editors_MouseWheel );
            this.rectEditorY.MouseWheel += new MouseEventHandler( this.editors_MouseWheel );
            this.rectEditorW.MouseWheel += new MouseEventHandler( this.editors_MouseWheel );
            this.rectEditorH.MouseWheel += new MouseEventHandler( this.editors_MouseWheel );
        }

        /// <summary>
        /// Steps the value by exactly one per wheel event, whatever the size of Delta; nothing
        /// happens unless the editor holds a boxed int.
        /// </summary>
        private void editors_MouseWheel( object sender, MouseEventArgs e )
        {
            UltraNumericEditor editor = sender as UltraNumericEditor;
            if ( editor != null && editor.Value is int )
            {
                if ( e.Delta > 0 )
                {
                    editor.Value = (int)editor.Value + 1;
                }
                else
                {
                    // A Delta of zero also lands here; Math.Max keeps the result at 0 or above, so
                    // a value of 0 with the wheel turned down stays 0 rather than becoming -1.
                    // Turning up has no upper clamp in this handler.
                    editor.Value = Math.Max( 0, (int)editor.Value - 1 );
                }
            }
        }


        private void editors_Enter( object sender, System.EventArgs e )
        {
            UltraNumericEditor editor = sender as UltraNumericEditor;
            if ( editor != null )
            {
                // Selecting the whole text on entering edit mode lets typed digits replace the
                // current number instead of being inserted into it.
                editor.SelectAll();
            }
        }

        #region " Properties "
        public System.Drawing.Rectangle SelectedBounds
        {
            get 
            {
                // Each Value is unboxed straight to int, so all four editors must hold int values
                // when this getter runs.
                int x = (int)rectEditorX.Value;
                int y = (int)rectEditorY.Value;
                int w = (int)rectEditorW.Value;
                int h = (int)rectEditorH.Value;
                return new Rectangle( x,y,w,h);
            }
            set
            {
                rectEditorX.Value = value.X;
                rectEditorY.Value = value.Y;
                rectEditorW.Value = value.Width;
                rectEditorH.Value = value.Height;
            }
        }

        public MeasureType BoundsMeasureType
        {
            get 
            { 
                // With nothing selected the getter falls back to Percentage.
                if ( this.rectMeasureTypeEditor.SelectedItem != null )
                    return (Infragistics.UltraChart.Shared.Styles.MeasureType)this.rectMeasureTypeEditor.SelectedItem.DataValue;
                else
                    return MeasureType.Percentage;
            }
            set 
            { 
                // Looks up the list item whose text equals the enum name, so this relies on the
                // item text matching MeasureType.ToString().
                this.rectMeasureTypeEditor.SelectedIndex = this.rectMeasureTypeEditor.FindString( value.ToString() );
            }
        }
        #endregion // Properties
    }
}
