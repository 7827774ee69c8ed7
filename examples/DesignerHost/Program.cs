// The designer host example. The forms designer that loads the design-time library is not rebuilt:
// Mono's DesignSurface does the host's part. The vendor component named on the command line is put
// on a designed form, shown beside it; its designer's verbs and smart-tag items are on the menu,
// the component is in a PropertyGrid (whose UI type editors open the library's editors), and a
// cancelled designer transaction puts back what the component held when the transaction first
// changed it. Its toolbox also holds the data source grids bind to, and a data-source property gets
// a drop-down of the form's lists and list sources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DesignerHost
{
    public class HostForm : Form
    {
        public readonly DesignSurface Surface = new DesignSurface();
        public readonly IDesignerHost Host;
        public readonly IComponent Component;
        public readonly PropertyGrid Properties = new PropertyGrid { Dock = DockStyle.Fill };
        public readonly ToolStripMenuItem Verbs = new ToolStripMenuItem("&Verbs");
        public readonly ToolStripMenuItem SmartTag = new ToolStripMenuItem("&Smart Tag");
        /// <summary>Drops another component of the type on the designed form.</summary>
        public readonly ToolStripMenuItem Toolbox = new ToolStripMenuItem("&Toolbox");

        public HostForm(Type componentType)
        {
            ((IServiceContainer)Surface.GetService(typeof(IServiceContainer))).AddService(typeof(INameCreationService), new NameCreation());
            Surface.BeginLoad(typeof(Form));
            Host = (IDesignerHost)Surface.GetService(typeof(IDesignerHost));
            new TransactionUndo(Host);
            Component = Host.CreateComponent(componentType);
            if (Component is Control) ((Control)Component).Parent = (Control)Host.RootComponent;
            Properties.SelectedObject = Selected = Component;
            // the PropertyGrid lets go of the component before the designed form (and with it the control) goes
            ((IComponentChangeService)Host).ComponentRemoving += (s, e) => { if (e.Component == Host.RootComponent) Properties.SelectedObject = null; };
            Verbs.DropDownOpening += delegate { FillVerbs(); };
            SmartTag.DropDownOpening += delegate { FillSmartTag(); };
            FillVerbs();
            FillSmartTag();
            MenuStrip menu = new MenuStrip();
            // enabled again after the new component's dialog, as after a verb's (see FillVerbs); beside the
            // type named on the command line, the toolbox holds the data source that grids bind to
            foreach (Type type in new[] { componentType, typeof(Infragistics.Win.UltraWinDataSource.UltraDataSource) }.Distinct())
                Toolbox.DropDownItems.Add(type.Name, null, delegate { Drop(type); Enabled = true; });
            DataSourceProperties dataSources = new DataSourceProperties(Host);
            TypeDescriptor.AddProvider(dataSources, typeof(object));
            Disposed += delegate { TypeDescriptor.RemoveProvider(dataSources, typeof(object)); };
            menu.Items.AddRange(new ToolStripItem[] { Verbs, SmartTag, Toolbox });
            Control view = (Control)Surface.View;
            view.Dock = DockStyle.Left;
            view.Width = 500;
            Controls.Add(Properties);
            Controls.Add(view);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Text = "Designer host - " + Component.Site.Name;
            Size = new System.Drawing.Size(1200, 600);
        }

        /// <summary>The component the menus and the property grid show: the one named on the command line,
        /// then the last one dropped, as a forms designer selects it (Mono's selection takes controls only).</summary>
        public IComponent Selected { get; private set; }
        public IDesigner Designer { get { return Host.GetDesigner(Selected); } }

        /// <summary>As the toolbox drops a component: created through the host, its designer told it
        /// is new, a control put on the designed form in front, the component selected.</summary>
        public IComponent Drop(Type type)
        {
            IComponent component = Host.CreateComponent(type);
            IComponentInitializer initializer = Host.GetDesigner(component) as IComponentInitializer;
            if (initializer != null) initializer.InitializeNewComponent(new Hashtable());
            Control control = component as Control;
            if (control != null) { control.Parent = (Control)Host.RootComponent; control.BringToFront(); }
            Properties.SelectedObject = Selected = component;
            return component;
        }

        private void FillVerbs()
        {
            Verbs.DropDownItems.Clear();
            foreach (DesignerVerb verb in ((ComponentDesigner)Designer).Verbs)
            {
                DesignerVerb v = verb;
                // Mono leaves the host disabled when a modal dialog ends by Hide() (the Chart
                // Wizard's Finish), where Windows ends the dialog and enables its owner again.
                Verbs.DropDownItems.Add(verb.Text, null, delegate { v.Invoke(); Enabled = true; Properties.Refresh(); });
            }
        }

        // Method items run (Mono's DesignerActionMethodItem.Invoke is not implemented, so the host
        // calls the list's method); a true/false property item is ticked; any other property item
        // shows its list in the property grid, sited as the designed component (as a forms designer's
        // smart-tag panel does, so a list of components, e.g. a print document's Grid, is the form's).
        private void FillSmartTag()
        {
            SmartTag.DropDownItems.Clear();
            foreach (DesignerActionList list in ((ComponentDesigner)Designer).ActionLists)
            {
                foreach (DesignerActionItem item in list.GetSortedActionItems())
                {
                    DesignerActionList owner = list;
                    DesignerActionMethodItem method = item as DesignerActionMethodItem;
                    DesignerActionPropertyItem property = item as DesignerActionPropertyItem;
                    if (method != null)
                        SmartTag.DropDownItems.Add(item.DisplayName, null, delegate
                        {
                            owner.GetType().GetMethod(method.MemberName).Invoke(owner, null);
                            Properties.Refresh();
                        });
                    else if (property != null)
                    {
                        PropertyDescriptor descriptor = TypeDescriptor.GetProperties(owner)[property.MemberName];
                        ToolStripMenuItem entry = new ToolStripMenuItem(item.DisplayName);
                        if (descriptor.PropertyType == typeof(bool))
                        {
                            entry.Checked = (bool)descriptor.GetValue(owner);
                            entry.Click += delegate { descriptor.SetValue(owner, !entry.Checked); Properties.Refresh(); };
                        }
                        else entry.Click += delegate { Properties.SelectedObject = new SitedList(owner); };
                        SmartTag.DropDownItems.Add(entry);
                    }
                }
            }
        }
    }

    /// <summary>A smart-tag list as the property grid shows it: the list's properties, with its component's site.
    /// It owns them (Mono's grid puts a property's owner in place of the object shown), and its association
    /// with the list makes them read and write the list.</summary>
    public class SitedList : CustomTypeDescriptor, IComponent
    {
        private readonly DesignerActionList list;
        public SitedList(DesignerActionList list) : base(TypeDescriptor.GetProvider(list).GetTypeDescriptor(list))
        {
            this.list = list;
            TypeDescriptor.CreateAssociation(this, list);
        }
        public override object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        public ISite Site { get { return list.Component.Site; } set { } }
        public event EventHandler Disposed { add { } remove { } }
        public void Dispose() { }
    }

    /// <summary>
    /// The host's undo of a cancelled transaction. The first change of a component inside the
    /// outermost transaction records what a designer persists of it: the values of its visible
    /// properties (an appearance's with its own values), and through its content properties the same
    /// of the objects they hold, lists with their items. Cancelling the transaction puts those back;
    /// committing forgets them.
    /// </summary>
    public class TransactionUndo
    {
        private readonly Dictionary<object, Snapshot> recorded = new Dictionary<object, Snapshot>();

        public TransactionUndo(IDesignerHost host)
        {
            IComponentChangeService changes = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
            changes.ComponentChanging += (sender, e) =>
            {
                if (host.InTransaction && !recorded.ContainsKey(e.Component)) recorded.Add(e.Component, new Snapshot(e.Component, null));
            };
            host.TransactionClosed += (sender, e) =>
            {
                if (!e.LastTransaction) return;
                // the last recorded first, so a later record (a grid's data source) does not undo an earlier one (the grid)
                if (!e.TransactionCommitted)
                    foreach (Snapshot snapshot in recorded.Values.Reverse()) snapshot.Restore();
                recorded.Clear();
            };
        }

        private class Snapshot
        {
            private readonly object owner;
            private readonly List<KeyValuePair<PropertyDescriptor, object>> values = new List<KeyValuePair<PropertyDescriptor, object>>();
            private readonly List<Snapshot> contents = new List<Snapshot>();
            private readonly List<Snapshot> looks = new List<Snapshot>();
            private readonly List<Snapshot> items = new List<Snapshot>();
            private bool persistedList;

            // A list's items take their fields from the list when it describes them (ITypedList).
            public Snapshot(object owner, PropertyDescriptorCollection properties)
            {
                this.owner = owner;
                foreach (PropertyDescriptor property in properties ?? TypeDescriptor.GetProperties(owner))
                {
                    if (property.SerializationVisibility == DesignerSerializationVisibility.Content)
                    {
                        object content = property.GetValue(owner);
                        if (content != null) contents.Add(new Snapshot(content, null));
                    }
                    else if (property.SerializationVisibility == DesignerSerializationVisibility.Visible && !property.IsReadOnly)
                    {
                        object value = property.GetValue(owner);
                        values.Add(new KeyValuePair<PropertyDescriptor, object>(property, value));
                        // an appearance is persisted with its settings, put back before the appearance itself (whose setter redraws)
                        if (value is Infragistics.Win.Appearance) looks.Add(new Snapshot(value, null));
                    }
                }
                IList list = owner as IList;
                // a list holding components not on the designed form (a control's own parts) is not persisted
                if (list == null || list.Cast<object>().Any(i => i is IComponent && ((IComponent)i).Site == null)) return;
                persistedList = true;
                ITypedList typed = owner as ITypedList;
                foreach (object item in list) items.Add(new Snapshot(item, typed == null ? null : typed.GetItemProperties(null)));
            }

            public void Restore()
            {
                foreach (Snapshot look in looks) look.Restore();
                foreach (KeyValuePair<PropertyDescriptor, object> value in values) value.Key.SetValue(owner, value.Value);
                foreach (Snapshot content in contents) content.Restore();
                IList list = owner as IList;
                if (!persistedList) return;
                list.Clear();
                foreach (Snapshot item in items) list.Add(item.owner);
                // the items' values once all are back (a grid shows the columns it holds when a column changes)
                foreach (Snapshot item in items) item.Restore();
            }
        }
    }

    /// <summary>
    /// Gives a property that takes its attributes from IListSource (a data source) a drop-down of the
    /// designed form's components that are lists or list sources, as a forms designer does (Mono's
    /// System.Design has no such editor, and takes only IListSource's own attributes into the property).
    /// </summary>
    public class DataSourceProperties : TypeDescriptionProvider
    {
        private readonly DataSourceList editor;

        public DataSourceProperties(IDesignerHost host) : base(TypeDescriptor.GetProvider(typeof(object))) { editor = new DataSourceList(host); }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance), editor);
        }

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly DataSourceList editor;
            public Descriptor(ICustomTypeDescriptor parent, DataSourceList editor) : base(parent) { this.editor = editor; }
            public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                PropertyDescriptorCollection properties = base.GetProperties(attributes);
                if (!properties.Cast<PropertyDescriptor>().Any(IsDataSource)) return properties;
                return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>()
                    .Select(p => IsDataSource(p) ? new DataSourceProperty(p, editor) : p).ToArray());
            }
        }

        private static bool IsDataSource(PropertyDescriptor property)
        {
            AttributeProviderAttribute provider = (AttributeProviderAttribute)property.Attributes[typeof(AttributeProviderAttribute)];
            return provider != null && Type.GetType(provider.TypeName) == typeof(IListSource);
        }

        /// <summary>The property as it is, edited by the data-source list.</summary>
        private class DataSourceProperty : PropertyDescriptor
        {
            private readonly PropertyDescriptor property;
            private readonly DataSourceList editor;
            public DataSourceProperty(PropertyDescriptor property, DataSourceList editor) : base(property) { this.property = property; this.editor = editor; }
            public override object GetEditor(Type editorBaseType) { return editorBaseType == typeof(UITypeEditor) ? editor : property.GetEditor(editorBaseType); }
            public override Type ComponentType { get { return property.ComponentType; } }
            public override bool IsReadOnly { get { return property.IsReadOnly; } }
            public override Type PropertyType { get { return property.PropertyType; } }
            public override bool CanResetValue(object component) { return property.CanResetValue(component); }
            public override object GetValue(object component) { return property.GetValue(component); }
            public override void ResetValue(object component) { property.ResetValue(component); }
            public override void SetValue(object component, object value) { property.SetValue(component, value); }
            public override bool ShouldSerializeValue(object component) { return property.ShouldSerializeValue(component); }
        }
    }

    /// <summary>A drop-down of "(none)" and the designed form's lists and list sources by name; a click picks one.</summary>
    public class DataSourceList : UITypeEditor
    {
        private const string None = "(none)";
        private readonly IDesignerHost host;
        public DataSourceList(IDesignerHost host) { this.host = host; }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) { return UITypeEditorEditStyle.DropDown; }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            ListBox list = new ListBox { BorderStyle = BorderStyle.None };
            list.Items.Add(None);
            foreach (IComponent component in host.Container.Components)
                if (component is IListSource || component is IList) list.Items.Add(component.Site.Name);
            IComponent current = value as IComponent;
            list.SelectedItem = current != null && current.Site != null ? current.Site.Name : None;
            list.Click += delegate { service.CloseDropDown(); };
            service.DropDownControl(list);
            string picked = (string)list.SelectedItem;
            return picked == null ? value : picked == None ? null : host.Container.Components[picked];
        }
    }

    /// <summary>Names a component put on the form without a name (Mono's host leaves it unnamed):
    /// its type's name in camel case with the first free number.</summary>
    public class NameCreation : INameCreationService
    {
        public string CreateName(IContainer container, Type dataType)
        {
            string stem = char.ToLower(dataType.Name[0]) + dataType.Name.Substring(1);
            int number = 1;
            while (container != null && container.Components[stem + number] != null) number++;
            return stem + number;
        }

        public bool IsValidName(string name) { return !string.IsNullOrEmpty(name); }

        public void ValidateName(string name)
        {
            if (!IsValidName(name)) throw new ArgumentException("A component needs a name.");
        }
    }

    public static class Program
    {
        /// <summary>The vendor component type of that name (or full name).</summary>
        public static Type ComponentType(string name)
        {
            return typeof(Infragistics.Win.UltraControlBase).Assembly.GetTypes()
                .First(t => (t.Name == name || t.FullName == name) && typeof(IComponent).IsAssignableFrom(t));
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm(ComponentType(args.Length > 0 ? args[0] : "UltraDataSource")));
        }
    }
}
