// Stands in for the design-time plumbing of Infragistics.Shared that the designers build on: the
// string customizer, the component designer base, the property page attribute, the component's
// designer switch and a type descriptor that passes through to a wrapped object.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.Shared
{
    /// <summary>Customized strings win over a library's string tables; nothing here customizes one.</summary>
    public class ResourceCustomizer
    {
        /// <summary>The customized text: null, as no string is customized.</summary>
        public string GetCustomizedString(string name)
        {
            return null;
        }
    }

    /// <summary>The base of the vendor components' designers.</summary>
    public class UltraComponentDesigner : ComponentDesigner
    {
    }

    /// <summary>Switches off a component's own change notifications while a designer dialog edits it.</summary>
    public interface IUltraComponent
    {
        bool DesignerChangeNotificationsEnabled { get; set; }
    }

    /// <summary>Names a property page (a control type) and the caption of its tab.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class UltraPropertyPageAttribute : Attribute
    {
        private readonly string tabCaption;

        public UltraPropertyPageAttribute(string tabCaption, Type ultraPropControlType)
            : this(tabCaption, ultraPropControlType.AssemblyQualifiedName) { }

        public UltraPropertyPageAttribute(string tabCaption, string ultraPropControlType)
        {
            this.tabCaption = tabCaption;
            UltraPropControlType = ultraPropControlType;
        }

        public virtual string TabCaption { get { return tabCaption; } }
        public string UltraPropControlType { get; private set; }
    }

    /// <summary>Describes a wrapped object as it describes itself; derived classes filter what it shows.</summary>
    public class CustomTypeDescriptorAdapter : ICustomTypeDescriptor
    {
        private readonly object wrapped;

        public CustomTypeDescriptorAdapter(object wrapped) { this.wrapped = wrapped; }

        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return TypeDescriptor.GetProperties(wrapped, attributes); }
        public virtual PropertyDescriptorCollection GetProperties() { return TypeDescriptor.GetProperties(wrapped); }
        public object GetPropertyOwner(PropertyDescriptor pd) { return wrapped; }
        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(wrapped); }
        public string GetClassName() { return TypeDescriptor.GetClassName(wrapped); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(wrapped); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(wrapped); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(wrapped); }
        public PropertyDescriptor GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(wrapped); }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(wrapped, editorBaseType); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(wrapped, attributes); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(wrapped); }
    }
}

namespace Infragistics.Shared.Serialization
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}

namespace Infragistics.Win.UltraWinGridLayouts
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}

namespace Infragistics.Win.UltraWinGrid.DataSourceSupport
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}
