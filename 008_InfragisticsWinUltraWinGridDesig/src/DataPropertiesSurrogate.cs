namespace Infragistics.Win.UltraWinGrid.Design
{
    using System;
    using System.Reflection;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;


    /// <summary>
    /// Class DataPropertiesSurrogate.
    /// </summary>
    [TypeConverterAttribute(typeof(DataPropertiesSurrogate.DataPropertiesSurrogateConverter))]
    internal class DataPropertiesSurrogate
    {

        private object dataSource;


        private System.ComponentModel.IComponent componentBeingDesigned;

        /// <summary>
        /// Initializes a new instace of the <see cref="DataPropertiesSurrogate"/>
        /// </summary>
        /// <param name="componentBeingDesigned"></param>
        internal DataPropertiesSurrogate(IComponent componentBeingDesigned)
        {
            // The component whose own DataMember editor and site are used when editing the
            // surrogate's DataMember.
            this.componentBeingDesigned = componentBeingDesigned;
        }

        private string dataMember = string.Empty;

        /// <summary>
        /// Gets or sets the DataMember value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)] // this makes sure that the ITypeDescriptor Context is fired.
        [Editor(typeof(DataMemberUITypeEditor), typeof(UITypeEditor))]
        public string DataMember
        {
            get
            {
                return this.dataMember;
            }

            set
            {
                this.dataMember = value;
            }
        }

        /// <summary>
        /// Gets or sets the DataSource value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public object DataSource
        {
            get
            {
                return this.dataSource;
            }

            set
            {
                this.dataSource = value;
            }
        }

        #region DataMemberUITypeEditor

        /// <summary>
        /// Defines a custom UI for the DataMember property.
        /// </summary>
        internal class DataMemberUITypeEditor : UITypeEditor
        {
            /// <summary>
            /// Returns an enumeration member, indicating whether the selection will happen
            /// in a modal or drop-down dialog.
            /// </summary>
            /// <param name="context">An 
            /// <see cref="ITypeDescriptorContext"/>
            /// that can be used to extract additional information about the environment from which 
            /// this method is being invoked.
            /// </param>
            /// <returns>An enumeration member, indicating whether the selection will happen
            /// in a modal or drop-down dialog.</returns>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                // DataMember is picked from a drop-down list instead of a modal dialog.
                return UITypeEditorEditStyle.DropDown;
            }

            /// <summary>
            /// Edits the specified object's value using the editor style indicated by the <see cref="GetEditStyle"/> method.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/>
            /// that can be used to extract additional information about the environment from which 
            /// this method is being invoked.
            /// </param>
            /// <param name="provider">An System.IServiceProvider that this editor can use to obtain services.</param>
            /// <param name="value">The object to edit.</param>
            /// <returns>The new value of the object. If the value of the object has not changed,
            /// this should return the same object that it was passed.</returns>
            public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
            {
                // forward the call to the editor of the designed component's DataMember property.
                if (context != null && context.Instance is DataPropertiesSurrogate)
                {
                    DataPropertiesSurrogate instance = context.Instance as DataPropertiesSurrogate;

                    // The wrapping context reports the designed component's container. Instance,
                    // PropertyDescriptor, services and change notifications still come from the
                    // original context.
                    CustomTypeDescriptorContext newContext = new CustomTypeDescriptorContext(context, instance.componentBeingDesigned);

                    UITypeEditor editor = null;

                    // Reuse the editor declared on the designed component's DataMember property,
                    // so the surrogate edits the same way that property does.
                    PropertyDescriptor dataMemberProp = TypeDescriptor.GetProperties(instance.componentBeingDesigned)["DataMember"];

                    // GetEditor would search the attribute of the data member to get the UITypeEditor.
                    if (dataMemberProp != null)
                        editor = dataMemberProp.GetEditor(typeof(UITypeEditor)) as UITypeEditor;


                    // if the editor was null... try an alternative way of getting the System.Design editor.
                    if (editor == null)
                    {
                        // Fallback: load the framework's data member list editor by name.
                        // Type.GetType returns null if it cannot be resolved, and the value then
                        // comes back unchanged.
                        Type editorType = Type.GetType("System.Windows.Forms.Design.DataMemberListEditor, System.Design");
                        if (editorType != null)
                            editor = System.Activator.CreateInstance(editorType, editorType.IsNotPublic) as UITypeEditor;
                    }

                    if (editor != null)
                        return editor.EditValue(newContext, provider, value);
                }

                // Reached when the context is missing, the instance is not a surrogate, or no
                // editor was found; the value is returned as passed.
                return value;
            }
        }

        #endregion //DataMemberUITypeEditor

        #region CustomTypeDescriptorContext

        /// <summary>
        /// Delegates calls to the context.
        /// </summary>   
        internal class CustomTypeDescriptorContext : ITypeDescriptorContext, IServiceProvider
        {

            private ITypeDescriptorContext baseContext;
            private IComponent designComponent;

            /// <summary>
            /// Initializes a new instance of the <see cref="CustomTypeDescriptorContext"/>
            /// </summary>
            /// <param name="baseContext"></param>
            /// <param name="designComponent"></param>
            internal CustomTypeDescriptorContext(ITypeDescriptorContext baseContext, IComponent designComponent)
            {
                this.baseContext = baseContext;
                this.designComponent = designComponent;
            }

            /// <summary>
            /// Called when the component context has changed.
            /// </summary>
            public void OnComponentChanged()
            {
                // Notifications are dropped when there is no base context.
                if (this.baseContext == null)
                    return;

                this.baseContext.OnComponentChanged();
            }

            /// <summary>
            /// Called when the component context is changing.
            /// </summary>
            /// <returns>True if the component change is allowed; otherwise, false.</returns>
            public bool OnComponentChanging()
            {
                // Without a base context, the change is reported as not allowed.
                if (this.baseContext == null)
                    return false;

                return this.baseContext.OnComponentChanging();
            }

            /// <summary>
            /// Gets the container representing this System.ComponentModel.ITypeDescriptorContext.
            /// </summary>
            public IContainer Container
            {
                get
                {
                    // Container is read through designComponent's Site, so designComponent must
                    // not be null here; an unsited component yields null.
                    if (this.designComponent.Site != null)
                        return this.designComponent.Site.Container;

                    return null;
                }
            }

            /// <summary>
            /// Gets the object that is connected with this type descriptor request.
            /// </summary>
            public object Instance
            {
                get
                {
                    // Each member below falls back to null when constructed without a base
                    // context.
                    if (this.baseContext == null)
                        return null;

                    return this.baseContext.Instance;
                }
            }

            /// <summary>
            /// Gets the <see cref="PropertyDescriptor"/> that is associated with the given System.ComponentModel.ITypeDescriptorContext.
            /// </summary>
            public PropertyDescriptor PropertyDescriptor
            {
                get
                {
                    if (this.baseContext == null)
                        return null;

                    return this.baseContext.PropertyDescriptor;
                }
            }

            /// <summary>
            /// Gets the service object of the specified type.
            /// </summary>
            /// <param name="serviceType">An System.Type that represents the type of service object to get.</param>
            /// <returns>
            /// A service object of type serviceType; or null if there is no service object of type serviceType.
            /// </returns>
            public object GetService(System.Type serviceType)
            {
                if (this.baseContext == null)
                    return null;

                return this.baseContext.GetService(serviceType);
            }

        }

        #endregion //CustomTypeDescriptorContext

        #region DataPropertiesSurrogateConverter

        /// <summary>
        /// Returns the data properties of the surrogate, DataSource first.
        /// </summary>
        internal class DataPropertiesSurrogateConverter : TypeConverter
        {

            /// <summary>
            /// Gets a value indicating whether this object supports properties using the specified context.
            /// </summary>
            /// <param name="context"></param>
            /// <returns></returns>
            public override bool GetPropertiesSupported(ITypeDescriptorContext context)
            {
                // Always true, so the property grid expands the surrogate into its properties.
                return true;
            }


            /// <summary>
            /// Gets the properties of the surrogate, sorted with DataSource before DataMember.
            /// </summary>
            /// <param name="context"></param>
            /// <param name="value"></param>
            /// <param name="attributes"></param>
            /// <returns></returns>
            public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
            {
                // Properties are read from the surrogate type, not from value, so the set is the
                // same for every instance, filtered by attributes.
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(DataPropertiesSurrogate), attributes);

                // Sorting by the name list puts DataSource before DataMember, so a source is
                // chosen before a member from it. Any other properties follow.
                return props.Sort(new string[] { "DataSource", "DataMember" });
            }

        }

        #endregion
    }
}
