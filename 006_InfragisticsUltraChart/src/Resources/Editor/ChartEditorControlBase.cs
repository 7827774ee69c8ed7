/*
 * Base user control for drop-down chart property editors, holding the component being edited, its
 * PropertyDescriptor, the ITypeDescriptorContext and the owning ChartUIEditorBase, plus a value
 * passed through SetValue and GetValue. The client calls Apply, Preview, Ok and Cancel, which
 * notify the context and invalidate an IChartComponent's PrimaryCache in differing orders; Ok and
 * Cancel also close the editor's drop-down.
 */
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Infragistics.Win;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Editor;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for ChartEditorControlBase.
	/// </summary>
	[ToolboxItem(false)]
	public class ChartEditorControlBase : System.Windows.Forms.UserControl
	{
		#region Private Fields
		private object component = null;
		private System.ComponentModel.PropertyDescriptor property = null;
		private ChartUIEditorBase PropEditor = null;
		private System.ComponentModel.ITypeDescriptorContext context = null;
		private object val;
		#endregion Private Fields
		#region Implementation 
		/// <summary>
		/// Leaves Editor null, so Ok and Cancel close no drop-down until Editor is set.
		/// </summary>
		public ChartEditorControlBase ( ) { }

		public ChartEditorControlBase ( ChartUIEditorBase editor)
		{
			this.PropEditor = editor;
		}

		#region Public Properties 
		public object Component
		{
			get{ return this.component ; }
			set{ this.component = value ; }
		}

		public System.ComponentModel.PropertyDescriptor Property
		{
			get{ return this.property ; }
			set{ this.property = value ; }
		}

		public System.ComponentModel.ITypeDescriptorContext Context
		{
			get{ return this.context ; }
			set{ this.context = value ; }
		}

		#endregion Public Properties 

		// these handling routines are fired by the client
		#region Public Handling Routines 
		public void Apply ( )
		{
			// Invalidates before notifying the context; a component that is not an IChartComponent
			// is only reported as changed.
			if ( this.component is IChartComponent )
				( ( IChartComponent )this.component ).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.PrimaryCache ) ;

			if ( this.Context != null )
				this.Context.OnComponentChanged( ) ;
		}

		/// <summary>
		/// Only closes the drop-down; the stored value and the component are left as they are.
		/// </summary>
		public void Cancel ( )
		{
			if ( this.Editor != null )
				this.Editor.edSvc.CloseDropDown( ) ;
		}
		
		/// <summary>
		/// Notifies first, then closes; the invalidate runs only when an Editor is set.
		/// </summary>
		public void Ok ( )
		{
			if ( this.Context != null )
				this.Context.OnComponentChanged( ) ;
			
			if ( this.Editor != null )
			{
				this.Editor.edSvc.CloseDropDown( ) ;

				if ( this.component is IChartComponent )
					( ( IChartComponent )this.component ).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.PrimaryCache ) ;
			}

		}

		/// <summary>
		/// Same two steps as Apply in the opposite order, notifying before invalidating.
		/// </summary>
		public void Preview ( )
		{			
			if ( this.Context != null )
				this.Context.OnComponentChanged( ) ;			

			if ( this.component is IChartComponent )
				( ( IChartComponent )this.component ).Invalidate( Infragistics.UltraChart.Shared.Styles.CacheLevel.PrimaryCache ) ;
		}
		#endregion Public Handling Routines 
		#region Public Properties 
		/// <summary>
		/// Virtual, so a subclass can replace this plain field storage; GetValue returns what was
		/// last stored, or null if nothing was.
		/// </summary>
		public virtual void SetValue( object val)
		{
			this.val = val ;		
		}

		public virtual object GetValue()
		{
			return this.val;		
		}
		public ChartUIEditorBase Editor
		{
			get{ return this.PropEditor ; }
			set{ this.PropEditor = value ; }
		}
		#endregion Public Properties 
		#endregion Implementation 
	}
}
