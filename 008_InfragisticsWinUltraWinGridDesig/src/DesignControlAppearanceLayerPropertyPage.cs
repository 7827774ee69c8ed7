using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// A property that changed on an appearance layer page: its name and new value.
	/// </summary>
	public class PropertyAttributeInfo
	{
		public PropertyAttributeInfo( string propertyName, object value )
		{
			this.PropertyName = propertyName;
			this.Value = value;
		}

		public string PropertyName { get; private set; }
		public object Value { get; private set; }
	}

	/// <summary>
	/// The dialog that hosts appearance layer pages; it holds the row selector draw filter the
	/// pages edit.
	/// </summary>
	public class DesignControlAppearanceLayerDialog : Form
	{
		private readonly UltraGridRowSelectorDrawFilter rowSelectorDrawFilter = new UltraGridRowSelectorDrawFilter();

		internal UltraGridRowSelectorDrawFilter RowSelectorDrawFilter
		{
			get { return this.rowSelectorDrawFilter; }
		}
	}

	/// <summary>
	/// A property page over an appearance (a shadow copy the property grid edits); each edited
	/// property is reported to OnPropertyChanged.
	/// </summary>
	public class DesignControlAppearanceLayerPropertyPage : UserControl
	{
		private readonly PropertyGrid propertyGrid = new PropertyGrid();
		private readonly Appearance filteredShadowAppearance = new Appearance();

		public DesignControlAppearanceLayerPropertyPage()
		{
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.SelectedObject = this.filteredShadowAppearance;
			this.propertyGrid.PropertyValueChanged += delegate( object sender, PropertyValueChangedEventArgs e )
			{
				this.OnPropertyChanged( new PropertyAttributeInfo( e.ChangedItem.PropertyDescriptor == null ? e.ChangedItem.Label : e.ChangedItem.PropertyDescriptor.Name, e.ChangedItem.Value ) );
			};
			this.Controls.Add( this.propertyGrid );
		}

		/// <summary>The control the page's appearance belongs to.</summary>
		public Control BaseControl { get; set; }

		/// <summary>The help topic of the page.</summary>
		public string HelpTopic { get; set; }

		/// <summary>The dialog the page is shown in.</summary>
		public DesignControlAppearanceLayerDialog DesignerDialog
		{
			get { return this.FindForm() as DesignControlAppearanceLayerDialog; }
		}

		/// <summary>The appearance the page edits.</summary>
		public Appearance FilteredShadowAppearance
		{
			get { return this.filteredShadowAppearance; }
		}

		/// <summary>True from an edit until the page's changes are applied.</summary>
		public bool PropertiesChangedSinceLastApply { get; set; }

		/// <summary>Called after a property of the appearance changed.</summary>
		protected virtual void OnPropertyChanged( PropertyAttributeInfo attributeInfo )
		{
			this.PropertiesChangedSinceLastApply = true;
		}
	}

	/// <summary>
	/// Copies between layout objects.
	/// </summary>
	internal class UltraGridLayouts
	{
		private UltraGridLayouts()
		{
		}

		/// <summary>
		/// Copies each readable, writable property of the source that differs from its type's
		/// default (a new instance) onto the destination.
		/// </summary>
		internal static void CopyModifiedProperties( object source, object destination )
		{
			if ( source == null || destination == null || source.GetType() != destination.GetType() )
				return;
			object defaults = Activator.CreateInstance( source.GetType() );
			foreach ( PropertyInfo p in source.GetType().GetProperties( BindingFlags.Public | BindingFlags.Instance ) )
			{
				if ( !p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 )
					continue;
				object value = p.GetValue( source, null );
				if ( !object.Equals( value, p.GetValue( defaults, null ) ) )
					p.SetValue( destination, value, null );
			}
		}
	}

	/// <summary>
	/// Stand-ins the property pages need in place of a real control.
	/// </summary>
	internal class UltraGridBase_Designer_Helper
	{
		private UltraGridBase_Designer_Helper()
		{
		}

		/// <summary>A bare vendor control used as a page's base control.</summary>
		internal class DummyUltraControlBase : UltraControlBase
		{
		}
	}
}
