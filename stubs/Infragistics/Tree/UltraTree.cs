// Stands in for Infragistics.Win.UltraWinTree.UltraTree: a tree of nodes.
namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : UltraControlBase
    {
    }
}
