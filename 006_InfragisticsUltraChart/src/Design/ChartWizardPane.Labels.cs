/*
 * Manages the wizard's data-label option: a single chart text appearance keyed to row -2 and
 * column -2. It lives in the text collection of the per-type appearance object that matches the
 * chart's current type. TColl finds that collection by reflection, and DataLabels searches it for
 * the label entry. UpdateCheckboxes mirrors the result into checkBox9 and label4, and
 * UpdateChartText writes the checkbox state back by adding or removing the entry and invalidating
 * the chart's preparation cache. InitLabelsSection builds the format-token patterns and performs
 * the first sync.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
    public partial class ChartWizardPane : System.Windows.Forms.UserControl
    {
        #region Private Methods

        private void InitLabelsSection()
        {
            // Each pattern accepts a token such as <DATA_VALUE:00.00>, allows whitespace inside
            // the angle brackets, and captures an optional colon-prefixed format in group 1; for
            // that example group 1 is ":00.00".
            this.datValFormat = new System.Text.RegularExpressions.Regex(@"<\s*DATA_VALUE\s*(:.+)?\s*>");
            this.rowLabelFormat = new System.Text.RegularExpressions.Regex(@"<\s*ROW_LABEL\s*(:.+)?\s*>");
            this.colLabelFormat = new System.Text.RegularExpressions.Regex(@"<\s*COLUMN_LABEL\s*(:.+)?\s*>");
            // Unlike the other three, the percent pattern matches only when a literal % follows
            // the closing bracket.
            this.percentFormat = new System.Text.RegularExpressions.Regex(@"<\s*PERCENT_VALUE\s*(:.+)?\s*>%");

            this.UpdateCheckboxes();
        }
        private void UpdateCheckboxes()
        {
            // The box shows whether a label entry already exists. When it ends up unchecked,
            // label4's enabled state is left as it was, so the text chosen below follows that
            // earlier state.
            this.checkBox9.Checked = (this.DataLabels != null);
            if (this.checkBox9.Checked)
            {
                // Copies the stored format into the pane so the editor starts from the entry's
                // current value.
                this.FormatString = DataLabels.ItemFormatString;
                this.label4.Enabled = this.checkBox9.Enabled = (TColl != null);
            }

            if (this.label4.Enabled)
            {
                this.label4.Text = SR.GetString("DS_DataLabels_Text");
            }
            else
            {
                this.label4.Text = SR.GetString("DS_DataLabels_Text_NotApplicable");
            }
        }
        
        /// <summary>
        /// Applies checkBox9 to the chart: checked ensures one label entry at (-2, -2) with a fixed
        /// two-decimal format, and unchecked removes the entry.
        /// </summary>
        private void UpdateChartText()
        {
           
            Infragistics.UltraChart.Resources.Appearance.ChartTextCollection tColl = this.TColl;
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance DataValue = this.DataLabels;

            if (this.checkBox9.Checked)
            {
                if (DataValue == null)
                {
                    // A new entry is bound to the chart and given the -2/-2 coordinates that
                    // DataLabels searches for; with other coordinates it would not be found again.
                    DataValue = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
                    DataValue.SetComponent(this.ultraChart1);
                    DataValue.Row = -2;
                    DataValue.Column = -2;
                }
            }
            else
            {
                if (DataValue != null)
                {
                    // Reached only when an entry was found, which DataLabels returns only if a
                    // collection exists.
                    tColl.Remove(DataValue);
                    ((Infragistics.UltraChart.Resources.IChartComponent)this.ultraChart1).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.Preparation);
                }
                // Nothing is to be added when unchecked, so the rewrite below is skipped.
                return;
            }
            // Replaces any custom format each time the box is applied; datValFormat would capture
            // ":00.00" from this token.
            DataValue.ItemFormatString = "<DATA_VALUE:00.00>";
            DataValue.Visible = true;
            
            if (tColl != null)
            {
                // Matching entries are gathered first and removed in a second loop so the
                // collection is not changed while it is enumerated. This also removes an already
                // present label entry, which is then re-added, leaving it in the collection once.
                System.Collections.ArrayList matches = new System.Collections.ArrayList();
                foreach (Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance t in tColl)
                {
                    if (t.Match(DataValue.Row, DataValue.Column))
                    {
                        matches.Add(t);
                    }
                }
                foreach (Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance t in matches)
                {
                    tColl.Remove(t);
                }

                if (this.checkBox9.Checked)
                {
                    tColl.Add(DataValue);
                }
            }
            ((Infragistics.UltraChart.Resources.IChartComponent)this.ultraChart1).Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.Preparation);
        }
        #endregion Private Methods

        #region Events
        /// <summary>
        /// Only the first two tabs change the hint; selecting any other tab leaves label5's text as
        /// it was.
        /// </summary>
        private void axisWizardTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (this.axisWizardTabControl.SelectedTab == this.axisWizardTabControl.Tabs[0])
            {
                this.label5.Text = SR.GetString("DS_CorrectFormatString");
            }
            else if (this.axisWizardTabControl.SelectedTab == this.axisWizardTabControl.Tabs[1])
            {
                this.label5.Text = SR.GetString("DS_AdjustGrid");
            }
        }
        #endregion Events

        #region Public Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance DataLabels
        {
            // Returns the first entry whose Match accepts (-2, -2), bound to ultraChart1 through
            // SetComponent, or null when no entry or no collection exists.
            get 
            {
                Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance appearance = null;
                Infragistics.UltraChart.Resources.Appearance.ChartTextCollection coll = this.TColl;
                if (coll != null)
                {
                    foreach (Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance text in coll)
                    {
                        if (text.Match(-2, -2))
                        {
                            appearance = text;
                            break;
                        }
                    }
                    if (appearance != null)
                    {
                        appearance.SetComponent(this.ultraChart1);
                    }
                }
                return appearance;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.UltraChart.Resources.Appearance.ChartTextCollection TColl
        {
            // Resolves the collection in two reflection steps. The enum name of the mapped chart
            // type is looked up as a property on ultraChart1, and that object's ChartText property
            // supplies the collection; for VerticalColumnChart the property read is "ColumnChart".
            get
            {
                Infragistics.UltraChart.Resources.Appearance.ChartTextCollection textcoll = null;
                // Any failure in the lookup, including a throwing getter or a failed cast, is
                // swallowed and yields null.
                try
                {
                    Infragistics.UltraChart.Shared.Styles.ChartType type;
                    switch (this.ChartType)
                    {
                        // The vertical and horizontal variants use the appearance object of the
                        // plain column and bar charts.
                        case Infragistics.UltraChart.Shared.Styles.ChartType.VerticalColumnChart:
                            type = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
                            break;
                        case Infragistics.UltraChart.Shared.Styles.ChartType.HorizontalBarChart:
                            type = Infragistics.UltraChart.Shared.Styles.ChartType.BarChart;
                            break;
                        case Infragistics.UltraChart.Shared.Styles.ChartType.Scatter3D:
                        case Infragistics.UltraChart.Shared.Styles.ChartType.Surface3D:
                        case Infragistics.UltraChart.Shared.Styles.ChartType.StockChart:
                            // These chart types get no collection, so callers receive null.
                            return null;
                        default:
                        type = this.ChartType;
                            break;
                    }
                    System.Reflection.PropertyInfo pi = this.ultraChart1.GetType().GetProperty(type.ToString());
                    if (pi != null)
                    {
                        object o = pi.GetValue(this.ultraChart1, System.Reflection.BindingFlags.GetProperty, null, null, null);
                        if (o != null)
                        {
                            System.Reflection.PropertyInfo pj = o.GetType().GetProperty("ChartText");
                            if (pj != null)
                            {
                                object o2 = pj.GetValue(o, System.Reflection.BindingFlags.GetProperty, null, null, null);
                                if (o2 != null)
                                {
                                    textcoll = (Infragistics.UltraChart.Resources.Appearance.ChartTextCollection)o2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                return textcoll;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.UltraChart.Shared.Styles.ChartType ChartType
        {
            get
            {
                return this.ultraChart1.ChartType;
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Pairs a display text with a property name; ToString returns the text so list controls
        /// show it.
        /// </summary>
        public class AxisSettings
        {
            #region Data Members
            string _Text;
            string _Property;
            #endregion Data Members
            
            #region Constructor

            public AxisSettings(string text, string prop)
            {
                this._Property = prop;
                this._Text = text;
            }
            #endregion Constructor

            #region Public Properties
            public string Text
            {
                get
                {
                    return this._Text;
                }
                set
                {
                    this._Text = value;
                }
            }

            public string Property
            {
                get
                {
                    return this._Property;
                }
                set
                {
                    this._Property = value;
                }
            }

            public override string ToString()
            {
                return this._Text;
            }
            #endregion Public Properties
        }
    }
}
