// Stands in for Infragistics.Win.UltraWinCalcManager.UltraCalcManager and CalcSettings: the formula
// settings the forms attach to their calculators, kept per control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public enum CalcErrorIconAlignment { Default, TopLeft, TopRight }

    public class CalcSettings
    {
        public CalcSettings(string formula, string propertyName, string nullValueFormula, string valueProperty, CalcErrorIconAlignment errorIconAlignment, object errorIcon)
        {
        }
    }

    public class UltraCalcManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, CalcSettings> settings = new Dictionary<Control, CalcSettings>();
        public UltraCalcManager(IContainer container) { container.Add(this); }
        public Control ContainingControl { get; set; }
        public CalcErrorIconAlignment ErrorIconAlignment { get; set; }
        /// <summary>
        /// Stores the settings but evaluates no formula, unlike UltraCalcManager, which computes
        /// each control's value from its formula.
        /// </summary>
        public void SetCalcSettings(Control control, CalcSettings calcSettings) { settings[control] = calcSettings; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
