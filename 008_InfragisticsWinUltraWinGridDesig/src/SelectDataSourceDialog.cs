/*
 * Lists "(none)" plus every component in the grid's site container that implements IListSource or
 * IList, and preselects the one equal to the current data source. It refills the data member
 * choices whenever the selection changes. Each entry is a SourceItem pairing the component with
 * its site name, and the two Selected properties read the result after closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Picks a data source among the components of the grid's form (lists and list sources) and
	/// a data member of it.
	/// </summary>
	internal class SelectDataSourceDialog : Form
	{
		private Label lblDataSource;
		private ListBox liDataSources;
		private Label lblDataMember;
		private ComboBox cboDataMember;
		private Button cmdOK;
		private Button cmdCancel;

		internal SelectDataSourceDialog( UltraGridBase grid, object dataSource, string dataMember )
		{
			this.InitializeComponent();
			this.liDataSources.Items.Add( new SourceItem( null, "(none)" ) );
			if ( grid != null && grid.Site != null && grid.Site.Container != null )
			{
				foreach ( IComponent component in grid.Site.Container.Components )
				{
					if ( component is IListSource || component is IList )
						this.liDataSources.Items.Add( new SourceItem( component, component.Site == null ? component.ToString() : component.Site.Name ) );
				}
			}
			// Matching is by reference, so a null data source matches "(none)" at index 0, and the
			// last match wins. Each SelectedIndex change raises SelectedIndexChanged, which
			// refills the member list.
			for ( int i = 0; i < this.liDataSources.Items.Count; i++ )
				if ( ( (SourceItem)this.liDataSources.Items[i] ).Source == dataSource )
					this.liDataSources.SelectedIndex = i;
			if ( this.liDataSources.SelectedIndex < 0 )
				this.liDataSources.SelectedIndex = 0;
			this.cboDataMember.Text = dataMember ?? string.Empty;
		}

		private void InitializeComponent()
		{
			this.lblDataSource = new Label();
			this.liDataSources = new ListBox();
			this.lblDataMember = new Label();
			this.cboDataMember = new ComboBox();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.SuspendLayout();
			this.lblDataSource.Location = new Point( 12, 9 );
			this.lblDataSource.Name = "lblDataSource";
			this.lblDataSource.Size = new Size( 300, 18 );
			this.lblDataSource.Text = "Data source:";
			this.liDataSources.Location = new Point( 12, 30 );
			this.liDataSources.Name = "liDataSources";
			this.liDataSources.Size = new Size( 300, 134 );
			this.liDataSources.TabIndex = 0;
			this.liDataSources.SelectedIndexChanged += new EventHandler( this.liDataSources_SelectedIndexChanged );
			this.lblDataMember.Location = new Point( 12, 172 );
			this.lblDataMember.Name = "lblDataMember";
			this.lblDataMember.Size = new Size( 300, 18 );
			this.lblDataMember.Text = "Data member:";
			this.cboDataMember.Location = new Point( 12, 193 );
			this.cboDataMember.Name = "cboDataMember";
			this.cboDataMember.Size = new Size( 300, 21 );
			this.cboDataMember.TabIndex = 1;
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new Point( 156, 226 );
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point( 237, 226 );
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size( 324, 261 );
			this.Controls.AddRange( new Control[] { this.lblDataSource, this.liDataSources, this.lblDataMember, this.cboDataMember, this.cmdOK, this.cmdCancel } );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectDataSourceDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Data Source";
			this.ResumeLayout( false );
		}

		/// <summary>The component picked, or null for none.</summary>
		internal object SelectedDataSource
		{
			get { return this.liDataSources.SelectedItem == null ? null : ( (SourceItem)this.liDataSources.SelectedItem ).Source; }
		}

		internal string SelectedDataMember
		{
			// With no source picked the member is always empty, whatever text the combo box holds.
			get { return this.SelectedDataSource == null ? string.Empty : this.cboDataMember.Text; }
		}

		/// <summary>Offers the lists of the picked source (a data set's tables) as data members.</summary>
		private void liDataSources_SelectedIndexChanged( object sender, EventArgs e )
		{
			this.cboDataMember.Items.Clear();
			object source = this.SelectedDataSource;
			if ( source == null )
				return;
			// Offers item properties typed as a list or list source, plus object-typed ones whose
			// descriptor class name contains "Table".
			foreach ( PropertyDescriptor p in ListBindingHelper.GetListItemProperties( source ) )
				if ( typeof( IList ).IsAssignableFrom( p.PropertyType ) || typeof( IListSource ).IsAssignableFrom( p.PropertyType ) || p.PropertyType == typeof( object ) && p.GetType().Name.Contains( "Table" ) )
					this.cboDataMember.Items.Add( p.Name );
			// For a list source holding a list collection, the inner list's item properties are
			// added too, skipping names already offered.
			IListSource listSource = source as IListSource;
			if ( listSource != null && listSource.ContainsListCollection )
				foreach ( PropertyDescriptor p in ListBindingHelper.GetListItemProperties( listSource.GetList() ) )
					if ( !this.cboDataMember.Items.Contains( p.Name ) )
						this.cboDataMember.Items.Add( p.Name );
		}

		private class SourceItem
		{
			internal readonly object Source;
			private readonly string name;

			internal SourceItem( object source, string name )
			{
				this.Source = source;
				this.name = name;
			}

			public override string ToString()
			{
				return this.name;
			}
		}
	}
}
