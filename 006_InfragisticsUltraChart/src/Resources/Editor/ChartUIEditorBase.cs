using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Resources.Editor
{
    /// <summary>
    /// Base class for WindowsFormsEditor type editors that can be used within the ProperyGrid.
    /// </summary>
    public class ChartUIEditorBase : UITypeEditor
    {
        /// <summary>
        /// Edit Service, lets us to hook into the PropertyGrid selection and cancelation logic.
        /// </summary>
        public IWindowsFormsEditorService edSvc;
        /// <summary>
        /// Editor control -- the 'inner form' that we use to give a custom Form type UI inside of the window frame.
        /// </summary>
        private ChartEditorControlBase _editorControl;
        /// <summary>
        /// Type of the control -- i.e. the type to use for creating the EditorControl.
        /// </summary>
        protected Type ControlType;

        /// <summary>
        /// Gets/sets the editor control.
        /// </summary>
        protected ChartEditorControlBase EditorControl
        {
            get
            {
                return _editorControl;
            }
            set
            {
                _editorControl = value;
            }
        }
        /// <summary>
        /// Forcibly clears and recreates the current EditorControl.
        /// </summary>
        protected virtual void RecreateEditorControl()
        {
            // Does nothing when there is no current control.
            if (this.EditorControl != null)
            {
                Type t = this.EditorControl.GetType();
                // Control types must expose a public constructor taking a ChartUIEditorBase.
                // Without one, GetConstructor returns null and the Invoke call throws.
                Type[] paramTypes = { typeof(ChartUIEditorBase) };
                // get the constructor using types
                System.Reflection.ConstructorInfo ci = t.GetConstructor(paramTypes);
                object[] passParams = { this };
                // If the new object is not a ChartEditorControlBase, `as` leaves EditorControl
                // null. The constructor's cast throws instead.
                EditorControl = ci.Invoke(passParams) as ChartEditorControlBase;
            }
        }
        /// <summary>
        /// Constructor providing the type that the EditorControl should be created for.
        /// </summary>
        /// <param name="type">Type to be used to create the EditorControl.</param>
        public ChartUIEditorBase(System.Type type)
        {
            this.ControlType = type;

            // With a null type, EditorControl stays null unless a subclass sets it. EditValue
            // dereferences it unconditionally.
            if (this.ControlType != null)
            {
                Type t = ControlType;
                Type[] paramTypes = { typeof(ChartUIEditorBase) };
                // get the constructor using types
                System.Reflection.ConstructorInfo ci = t.GetConstructor(paramTypes);
                object[] passParams = { this };
                EditorControl = (ChartEditorControlBase)ci.Invoke(passParams);
            }
        }
        #region " Base overrides "
        /// <summary>
        /// Edits the specified object's value using the editor style indicated by the GetEditStyle method.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <param name="provider">A service provider object through which editing services may be obtained..</param>
        /// <param name="val">An instance of the value being edited.</param>		
        /// <returns>An instance of the value being edited.</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context,
            System.IServiceProvider provider, object val)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                this.edSvc = (IWindowsFormsEditorService)provider.GetService(
                    typeof(IWindowsFormsEditorService));

                if (this.edSvc != null)
                {
                    // Component and Context are assigned before SetValue, so the control already
                    // has them when it receives the value.
                    this.EditorControl.Component = context.Instance;
                    this.EditorControl.Context = context;
                    this.EditorControl.SetValue(val as object);

                    // DropDownControl blocks until the drop-down closes, so GetValue below reads
                    // the value as the user left it.
                    this.edSvc.DropDownControl(this.EditorControl);
                }
            }

            // If context, instance, provider or service is missing, no drop-down is shown and the
            // control's current value is returned.
            return this.EditorControl.GetValue();
        }
        /// <summary>
        /// Gets the editor style used by the EditValue method.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <returns>Returns the DropDown enumeration -- this editor doesn't support any other kind of editing style.</returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        #endregion
    }
}
