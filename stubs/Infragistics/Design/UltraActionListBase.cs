// Stands in for Infragistics.Win.Design.UltraActionListBase<T>: the base of the smart-tag lists on
// the vendor components. Items are made by the derived list; their values are the component's
// properties, read and written by name so the host records each change.
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.Win.Design
{
    public abstract class UltraActionListBase<T> : DesignerActionList where T : class, IComponent
    {
        protected UltraActionListBase(T product) : base(product) { }

        public T Product { get { return (T)Component; } }

        /// <summary>The designer the host made for the component.</summary>
        public IDesigner Designer
        {
            get
            {
                IDesignerHost host = Component.Site == null ? null : Component.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
                return host == null ? null : host.GetDesigner(Component);
            }
        }

        protected abstract void CreateActionItems(DesignerActionItemCollection actionItems);

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            CreateActionItems(items);
            return items;
        }

        /// <summary>The category the component's property is shown under.</summary>
        protected string GetCategory(string propertyName) { return Property(propertyName).Category; }

        /// <summary>The description of the component's property.</summary>
        protected string GetDescription(string propertyName) { return Property(propertyName).Description; }

        protected V GetValueTypeValue<V>(string propertyName) where V : struct
        {
            object owner = Owner(ref propertyName);
            return (V)TypeDescriptor.GetProperties(owner)[propertyName].GetValue(owner);
        }

        protected V GetReferenceTypeValue<V>(string propertyName) where V : class
        {
            object owner = Owner(ref propertyName);
            return TypeDescriptor.GetProperties(owner)[propertyName].GetValue(owner) as V;
        }

        /// <summary>Adds an item editing the component's property (the list's property of the name).</summary>
        protected void AddActionPropertyItem(DesignerActionItemCollection items, string memberName, string displayName, string category)
        {
            AddActionPropertyItem(items, memberName, displayName, category, null, true);
        }

        protected void AddActionPropertyItem(DesignerActionItemCollection items, string memberName, string displayName, string category, string description)
        {
            AddActionPropertyItem(items, memberName, displayName, category, description, true);
        }

        protected void AddActionPropertyItem(DesignerActionItemCollection items, string memberName, string displayName, string category, string description, bool specialAttributeCategory)
        {
            items.Add(new DesignerActionPropertyItem(memberName, displayName, category, description));
        }

        /// <summary>Adds an item running the method of the name on the list given.</summary>
        protected void AddActionMethodItem(DesignerActionItemCollection items, DesignerActionList actionList, string memberName, string displayName, string category, string description)
        {
            items.Add(new DesignerActionMethodItem(actionList, memberName, displayName, category, description, true));
        }

        /// <summary>Sets the component's property through its descriptor, which tells the host of the change;
        /// a property of an object the component holds is set as a change of the component's member.</summary>
        protected void SetValue(string propertyName, object value)
        {
            if (propertyName.IndexOf('_') < 0) { Property(propertyName).SetValue(Component, value); return; }
            PropertyDescriptor member = Property(propertyName.Substring(0, propertyName.IndexOf('_')));
            IComponentChangeService changes = Component.Site == null ? null : Component.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (changes != null) changes.OnComponentChanging(Component, member);
            object owner = Owner(ref propertyName);
            TypeDescriptor.GetProperties(owner)[propertyName].SetValue(owner, value);
            if (changes != null) changes.OnComponentChanged(Component, member, null, null);
        }

        // A name joined by '_' is a path (DisplayLayout_ViewStyle: the ViewStyle of the DisplayLayout):
        // the object holding the last property, whose name is left in name.
        private object Owner(ref string name)
        {
            object owner = Component;
            for (int i = name.IndexOf('_'); i > 0; i = name.IndexOf('_'))
            {
                owner = TypeDescriptor.GetProperties(owner)[name.Substring(0, i)].GetValue(owner);
                name = name.Substring(i + 1);
            }
            return owner;
        }

        private PropertyDescriptor Property(string name)
        {
            return TypeDescriptor.GetProperties(Component)[name];
        }
    }
}
