using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Shared.Serialization;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource.Design;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Design;

namespace Infragistics.Win.UltraWinDataSource.Design
{
	#region UltraDataSourceDesigner

	public class UltraDataSourceDesigner : Infragistics.Shared.UltraComponentDesigner
	{
		/// <summary>
		/// Guards against adding the verb again, since the getter runs each time the designer asks
		/// for verbs.
		/// </summary>
		private bool verbsAdded;

		public override DesignerVerbCollection Verbs
		{
			get
			{
				DesignerVerbCollection verbs = base.Verbs;

				// The flag is set even when the component is not an UltraDataSource, so the type
				// check happens only once.
				if (false == this.verbsAdded && null != verbs)
				{
					if (this.Component is UltraDataSource)
					{
						verbs.Add(new DesignerVerb(SR.GetString("UltraDataSourceDesignerVerb"), new EventHandler(this.ShowDesigner)));
					}

					this.verbsAdded = true;
				}

				return verbs;
			}
		}

		/// <summary>
		/// Prefers the host's IUIService so the dialog is parented to the designer; falls back to a
		/// plain modal dialog.
		/// </summary>
		private void ShowDesigner(object sender, EventArgs e)
		{
			UltraDataSource ds = this.Component as UltraDataSource;
			UltraDataSourceDesignerForm designerForm = null;
			try
			{
				designerForm = new UltraDataSourceDesignerForm(ds);

				// Launch the UltraDataSource designer.
				//
				IUIService uiSvcvice = this.GetService(typeof(IUIService)) as IUIService;
				if ( uiSvcvice != null )
				{
					uiSvcvice.ShowDialog(designerForm);
				}
				else
				{
					designerForm.ShowDialog( );
				}
			}
			catch (Exception ex)
			{
				// Need this swallow for VS 2012
                
				GC.KeepAlive(ex);
			}
			finally
			{
				// The form is disposed whether the dialog closed normally or threw.
				if (null != designerForm)
				{
					designerForm.Dispose();					
				}

				designerForm = null;
			}
		}
		private DesignerActionListCollection actionLists;

		#region ActionLists

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// Built lazily and cached, so every later request returns the same list instance.
				if ( this.actionLists == null )
				{
					this.actionLists = new DesignerActionListCollection();
					this.actionLists.Add( new UltraDataSourceActionList( this.Component as UltraDataSource ) );
				}

				return this.actionLists;
			}
		}

		public class UltraDataSourceActionList : UltraActionListBase<UltraDataSource>
		{
			public UltraDataSourceActionList( UltraDataSource product )
				: base( product )
			{
			}

			/// <summary>
			/// Property items are bound by name to the AllowAdd and AllowDelete properties below; a
			/// renamed property breaks the item.
			/// </summary>
			protected override void CreateActionItems( DesignerActionItemCollection actionItems )
			{
				actionItems.Add( new DesignerActionPropertyItem( "AllowAdd",
					SR.GetString( "UltraDataSourceActionList_P_AllowAdd_DisplayName" ),
					this.GetCategory( "AllowAdd" ),
					this.GetDescription( "AllowAdd" ) ) );
				
				
				actionItems.Add( new DesignerActionPropertyItem( "AllowDelete",
					SR.GetString( "UltraDataSourceActionList_P_AllowDelete_DisplayName" ),
					this.GetCategory( "AllowDelete" ),
					this.GetDescription( "AllowDelete" ) ) );

				actionItems.Add( new DesignerActionMethodItem( this,
					"ShowDesigner",
					SR.GetString( "UltraDataSourceActionList_M_ShowDesigner_DisplayName" ),
					null,
					SR.GetString( "UltraDataSourceActionList_M_ShowDesigner_Description" ) ) );
			}

			
			
			
			
			/// <summary>
			/// Reads and writes go through the base helpers by property name rather than touching
			/// the component directly.
			/// </summary>
			public bool AllowAdd
			{
				get { return this.GetValueTypeValue<bool>( "AllowAdd" ); }
				set { this.SetValue( "AllowAdd", value ); }
			}

			public bool AllowDelete
			{
				get { return this.GetValueTypeValue<bool>( "AllowDelete" ); }
				set { this.SetValue( "AllowDelete", value ); }
			}

			/// <summary>
			/// Invoked by name from the smart-tag method item, so it must stay public with no
			/// parameters.
			/// </summary>
			public void ShowDesigner( )
			{
				try
				{
					UltraDataSourceDesigner designer = this.Designer as UltraDataSourceDesigner;
					if ( designer != null )
						designer.ShowDesigner( this, EventArgs.Empty );
				}
				catch ( Exception ex )
				{
					// Need this swallow for VS 2012
					GC.KeepAlive( ex );
				}
			}
		}

		#endregion //ActionLists
	}

	#endregion // UltraDataSourceDesigner

	#region DataEntryGridCreationFilter
	// Added a filter for creation of elements on UltraGrids for DataEntry grids to replace them with warning
	// about bands having no columns.

	internal class DataEntryGridCreationFilter : IUIElementCreationFilter
	{
		public void AfterCreateChildElements( UIElement parent )
		{
		}

		/// <summary>
		/// Returning true stops the grid's default child elements from being created, leaving only
		/// the warning text.
		/// </summary>
		public bool BeforeCreateChildElements( UIElement parent )
		{
			if ( parent is UltraGridUIElement )
				return FilterUltraGridUIElement( parent as UltraGridUIElement );
			
			// We need to filter the band headers element as well so the headings for the bands
			// with no visible columns don't appear as originally empty.
			//
			if ( parent is BandHeadersUIElement )
				FilterBandHeadersUIElement( parent as BandHeadersUIElement );

			return false;
		}

		private bool FilterUltraGridUIElement( UltraGridUIElement gridUIElement )
		{
			UltraGrid grid = gridUIElement.UltraControl as UltraGrid;

			// Only the root band is checked; child bands without columns get narrowed headers
			// instead of the warning.
			if ( false == HasVisibleColumns( grid.DisplayLayout.Bands[ 0 ] ) )
			{
				ReplaceWithWarningText( gridUIElement, SR.GetString( "UltraDataSourceDesigner_RootBandHasNoColumns" ) );
				return true;
			}

			return false;
		}

		// Auto-size the band headers of the bands that have no columns.
		//
		private bool FilterBandHeadersUIElement( BandHeadersUIElement bandHeadersElement )
		{
			UltraGridBand band = bandHeadersElement.Band;
			// Narrows an empty band's header to its caption width plus 5 pixels, e.g. a 60 px
			// caption gives 65 px.
			if ( false == this.HasVisibleColumns( band ) )
			{
				// Find out the text size.
				//
				Graphics graphics = DrawUtility.GetCachedGraphics( band.Layout.Grid );
				AppearanceData data = new AppearanceData( );
				band.Header.ResolveAppearance( ref data, AppearancePropFlags.AllRender );
				// The font may be null, in which case the grid font is used and nothing is
				// disposed.
				Font font = data.CreateFont( band.Layout.Grid.Font );
				Size size = graphics.MeasureString( band.Header.Caption, (null != font) ? font : band.Layout.Grid.Font ).ToSize( );
				if ( null != font )
					font.Dispose( );

				// Set the element's rectangle.
				//
				bandHeadersElement.Rect = new Rectangle( bandHeadersElement.Rect.Location, new Size( size.Width + 5, bandHeadersElement.Rect.Height ) );

				// The cached graphics are released only on this path, after measuring is done.
				DrawUtility.ReleaseCachedGraphics( graphics );
			}

			return false;
		}

		// Replace the child elements of the parent with a text element displaying the specified text.
		//
		private void ReplaceWithWarningText( UIElement parent, string text )
		{
			// Existing children are discarded first so the text element covers the whole area
			// inside the borders.
			parent.ChildElements.Clear( );
			TextUIElement textElement = new TextUIElement( parent, text );
			textElement.TextHAlign = HAlign.Center;
			textElement.TextVAlign = VAlign.Middle;
			textElement.Rect = parent.RectInsideBorders;

			parent.ChildElements.Add( textElement );
		}


		// Returns true if the grid has columns that are visible, false otherwise.
		// 
		private bool HasVisibleColumns( UltraGridBand band )
		{
			// A band with columns that are all chaptered also counts as having none.
			if ( 0 == band.Columns.Count )
				return false;

			// There has to be atleast one unchaptered column in order to be able to create templates
			// for them.
			//
			return this.HasUnchaptedColumns( band );
		}

		// This has to be different from the UltraGridHelper::HasVisibleColumns. In case of
		// the DataEntry grid, we have to have atleast one column that is unchaptered otherwise
		// we can't create templates for them.
		// 
		private bool HasUnchaptedColumns( UltraGridBand band )
		{
			foreach ( UltraGridColumn column in band.Columns )
				if ( false == column.IsChaptered )
					return true;
			return false;
		}
	}
	#endregion // DataEntryGridCreationFilter

} // namespace Infragistics.Win.UltraWinDataSource.Design
