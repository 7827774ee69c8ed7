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
            return (V)Property(propertyName).GetValue(Component);
        }

        protected V GetReferenceTypeValue<V>(string propertyName) where V : class
        {
            return Property(propertyName).GetValue(Component) as V;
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

        /// <summary>Sets the component's property through its descriptor, which tells the host of the change.</summary>
        protected void SetValue(string propertyName, object value)
        {
            Property(propertyName).SetValue(Component, value);
        }

        private PropertyDescriptor Property(string name)
        {
            return TypeDescriptor.GetProperties(Component)[name];
        }
    }
}
