// Stands in for Infragistics.Win.UltraWinTree.TreeNodeUIElement: the element of a tree node.
namespace Infragistics.Win.UltraWinTree
{
    public class TreeNodeUIElement : UIElement
    {
        public TreeNodeUIElement(UIElement parent, UltraTreeNode node) : base(parent)
        {
            Node = node;
            PrimaryContext = node;
        }

        public UltraTreeNode Node { get; private set; }
    }
}
