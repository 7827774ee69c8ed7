// Stands in for Infragistics.Win.CalcEngine.IUltraCalcManager: what a grid's CalcManager is.
namespace Infragistics.Win.CalcEngine
{
    /// <summary>A calculation manager a control can be given.</summary>
    public interface IUltraCalcManager
    {
    }
}
