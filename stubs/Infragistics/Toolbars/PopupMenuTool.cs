// Stands in for Infragistics.Win.UltraWinToolbars.PopupMenuTool and MenuSettings: a tool that pops
// up a menu (a composed ContextMenuStrip) of its tools; picking one raises the manager's ToolClick.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        /// <summary>Shows the menu at the mouse pointer.</summary>
        public void ShowPopup()
        {
            UltraToolbarsManager manager = SharedProps.Manager;
            if (manager == null) return;
            BuildMenu(manager).Show(Cursor.Position);
        }

        internal ContextMenuStrip BuildMenu(UltraToolbarsManager manager)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase tool in Tools.List)
            {
                ToolBase t = tool;
                menu.Items.Add(manager.Caption(t), null, delegate { manager.OnToolClick(t); });
            }
            return menu;
        }
    }

    /// <summary>Settings of the manager's menus or toolbars.</summary>
    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }
}
