// Stands in for Infragistics.Shared's keyed sub-object, disposable object, property-change info and
// the property pages the grid designer hosts (a property grid over the grid or an object).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>An object with a key, held in a keyed collection.</summary>
    public class KeyedSubObjectBase
    {
        public virtual string Key { get; set; }
        public object Tag { get; set; }
    }

    public class DisposableObject
    {
        /// <summary>Whether the type's assembly is signed with the same public key as this one.</summary>
        public static bool HasSamePublicKey(Type type)
        {
            var mine = typeof(DisposableObject).Assembly.GetName().GetPublicKey();
            var theirs = type.Assembly.GetName().GetPublicKey();
            if (mine == null || theirs == null || mine.Length == 0 || mine.Length != theirs.Length) return false;
            for (int i = 0; i < mine.Length; i++) if (mine[i] != theirs[i]) return false;
            return true;
        }
    }

    /// <summary>One property change: the object, the property id and the change it came from.</summary>
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, object propId, PropChangeInfo trigger)
        {
            Source = source;
            PropId = propId;
            Trigger = trigger;
        }

        public object Source { get; private set; }
        public object PropId { get; private set; }
        public PropChangeInfo Trigger { get; private set; }

        /// <summary>The change at the start of the chain (of the source's type when given).</summary>
        public PropChangeInfo FindTrigger(Type sourceType)
        {
            PropChangeInfo found = null;
            for (var info = this; info != null; info = info.Trigger)
                if (sourceType == null || sourceType.IsInstanceOfType(info.Source)) found = info;
            return found;
        }
    }

    /// <summary>A property grid page with a toolbar look, as the designer pages show it.</summary>
    public class UltraPropPagePropertyGrid : PropertyGrid
    {
        /// <summary>The grid whose objects the page edits.</summary>
        public object Grid { get; private set; }
        public void Initialize(object grid) { Grid = grid; }
    }

    /// <summary>A property page over one object (the grid): a property grid that tells when it edits.</summary>
    public class UltraObjectPropertiesPage : UserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid();

        public UltraObjectPropertiesPage(object component)
        {
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = component;
            grid.PropertyValueChanged += delegate { if (StateDirtied != null) StateDirtied(this, EventArgs.Empty); };
            Controls.Add(grid);
        }

        public event EventHandler StateDirtied;
        public bool PropertyGridHelpVisible { get { return grid.HelpVisible; } set { grid.HelpVisible = value; } }

        /// <summary>Reads the object's properties again.</summary>
        public void RefreshProperties() { grid.Refresh(); }
    }
}
