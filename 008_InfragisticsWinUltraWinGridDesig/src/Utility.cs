/*
 * Static helpers the grid designer uses to build and synchronise a preview grid.
 * SetupPreviewGridFromGrid is the main path. It checks the source grid's structure with
 * DoesGridHaveDataStructure and gives the preview grid a data structure, taken either from a fresh
 * UltraDataSource or from a dummy one built by GetDummyUltraDataSource. It then copies properties
 * and layout through CopyDisplayLayout. Copies between grids and between data sources both work
 * the same way: save to a MemoryStream, rewind it, and load it into the target.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;

namespace Infragistics.Win.UltraWinGrid.Design
{
    internal class Utility
    {
        /// <summary>Help topic names of the designer pages.</summary>
        internal static class UltraGridHelpTopics { internal const string DesignWindowsEditor_HierarchyLayoutsEditorDialog_NavPane_Layouts_RowSelectors_ImageButton_OptionsDialog_AppearanceTab = "RowSelectorsAppearanceTab"; }

        /// <summary>
        /// The private constructor keeps the class from being instantiated; every member is static.
        /// </summary>
        private Utility()
        {
        }

        #region CheckState/Bool Conversions
        /// <summary>
        /// Only Checked maps to true; Unchecked and Indeterminate both give false.
        /// </summary>
        internal static bool BoolFromCheckState(CheckState checkState)
        {
        	if (checkState != CheckState.Checked)
        	{
        		return false;
        	}
        	return true;
        }

        internal static CheckState CheckStateFromBool(bool fromBool)
        {
            if (fromBool == false)
            {
                return CheckState.Unchecked;
            }
            return CheckState.Checked;
        }
        #endregion CheckState/Bool Conversions

        #region CopyDisplayLayout
        /// <summary>
        /// Copies each preset property by reflection, then copies the layout through a stream. A
        /// property is skipped when either grid's type lacks it, and an exception from a getter or
        /// setter propagates to the caller.
        /// </summary>
        internal static void CopyDisplayLayout(UltraGridBase fromGrid, UltraGridBase toGrid, PropertyCategories propertyCategories)
        {
        	//Copy the properties of one grid to another, while keeping the original DataSource
        	//Placed is limited amount of Properties of the UltraGrid's
        	//to pass on to the PreviewGrid.  Other settings will be handled
        	//through the UltraGridLayouts.  The hope is that this can easily
        	//handle any non-layout properties we add.

			IEnumerable presetProperties = ((ISupportPresets)fromGrid).GetPresetProperties(PresetType.All);
        	// Each item in the preset list must be a string, since foreach casts it to the loop's
        	// string type.
        	foreach (string key in presetProperties)
        	{
        		// DisplayLayout is left to the stream copy below, which honours
        		// propertyCategories.
        		if (key == "DisplayLayout")
        		{
        			continue;
        		}

        		PropertyInfo source = fromGrid.GetType().GetProperty(key);
        		PropertyInfo target = toGrid.GetType().GetProperty(key);

        		if (source != null && target != null)
        		{
        			object value = source.GetValue(fromGrid, null);
        			
					target.SetValue(toGrid, value, null);
        		}
        	}

        	// Use the layout to update the character of the control.
        	MemoryStream layoutStream = new MemoryStream();
        	
			fromGrid.DisplayLayout.Save(layoutStream, propertyCategories);
        	
			// Rewinding is needed because Save leaves the position at the end; otherwise Load
			// would start reading past the saved data.
			layoutStream.Position = 0;
			
			toGrid.DisplayLayout.Load(layoutStream, propertyCategories);
			
			layoutStream.Close();
			
        	layoutStream = null;
        }
        #endregion CopyDisplayLayout

        #region CopySchemaBetweenUltraDataSources

        internal static void CopySchemaBetweenUltraDataSources(UltraDataSource fromDataSource, UltraDataSource toDataSource)
        {
        	//From the previousDataSource, create a MemoryStream of its schema via Binary
			//Then load that same MemoryStream into the current UltraDataSource
        	//This will make the current UltraDataSource have the same configuration
        	//as the previous.
        	MemoryStream memoryStream = new MemoryStream();
        	
			// Uses the same save, rewind and load sequence as CopyDisplayLayout, with the binary
			// format.
			fromDataSource.SaveAsBinary(memoryStream);
        	
			memoryStream.Position = 0;
        	
			toDataSource.LoadFromBinary(memoryStream);
			
			memoryStream.Close();
			
        	memoryStream = null;
        }
        #endregion CopySchemaBetweenUltraDataSources


        #region DoesGridHaveDataStructure
        /// <summary>
        /// Returns false for a null grid, a grid with no bands, or a single band with no columns.
        /// Only the single-band case checks columns, so two bands with no columns each still return
        /// true.
        /// </summary>
        internal static Boolean DoesGridHaveDataStructure(UltraGridBase grid)
        {
            if (grid == null) return false;
            if (grid.DisplayLayout.Bands.Count < 1) return false;
            if (grid.DisplayLayout.Bands.Count == 1 && grid.DisplayLayout.Bands[0].Columns.Count < 1) return false;
        
            return true;
        }
        #endregion DoesGridHaveDataStructure

        #region FormatBandDisplayName
        internal static string FormatBandDisplayName(UltraGridBand band)
        {
            return SR.GetString("UltraGridDesignerFormattedBandName", band.Index, band.Header.Caption);
        }
        #endregion FormatBandDisplayName

        #region FormatColumnDisplayName
        internal static string FormatColumnDisplayName(UltraGridColumn column)
        {
            return SR.GetString("UltraGridDesignerFormattedColumnName", column.Key, column.Header.Caption);
        }
        #endregion FormatColumnDisplayName

        #region GetDummyUltraDataSource
        internal static UltraDataSource GetDummyUltraDataSource(int totalNestedBands, int totalColumnsPerBand)
        {
            UltraDataSource ultraDataSource = new UltraDataSource();
            
            // The band count is clamped to 1..10 and the column count to 1..50; for example, (0,
            // 80) becomes (1, 50).
            if (totalNestedBands < 1) totalNestedBands = 1;
            if (totalNestedBands > 10) totalNestedBands = 10;
            if (totalColumnsPerBand < 1) totalColumnsPerBand = 1;
            if (totalColumnsPerBand > 50) totalColumnsPerBand = 50;
            
            ultraDataSource.Band.Key = "DummyBand 1";

            int totalBandsRequested;
            // Adds the string columns to the root band. Their captions come from a resource string
            // with the zero-based index, 0 to totalColumnsPerBand - 1.
            for (totalBandsRequested = 0; totalBandsRequested < totalColumnsPerBand; totalBandsRequested++)
            {
                ultraDataSource.Band.Columns.Add(SR.GetString("UltraGridDesignerManagePresets_DummyColumnCaption", totalBandsRequested.ToString()), typeof(string));
            }

            // The root band counts as the first band, so the loop below adds totalNestedBands - 1
            // children.
            totalNestedBands--;

            int dummyBandKeyCounter = 2;

            UltraDataBand currentBand = ultraDataSource.Band;
            UltraDataBand childBand;
            // Each new band is added as the child of the previous one, giving a single chain
            // rather than siblings. Example with (3, 2): DummyBand 1 holds DummyBand 2, which
            // holds DummyBand 3, each with two columns.
            while (totalNestedBands > 0)
            {
                childBand = currentBand.ChildBands.Add("DummyBand " + dummyBandKeyCounter.ToString());
                int i;
                for (i = 0; i < totalColumnsPerBand; i++)
                {
                    childBand.Columns.Add(SR.GetString("UltraGridDesignerManagePresets_DummyColumnCaption", i.ToString()), typeof(string));
                }

                currentBand = childBand;
            
                dummyBandKeyCounter++;
                totalNestedBands--;
            }
            
            return ultraDataSource;
        }
        #endregion GetUltraDataSource

        #region SetupPreviewGridFromGrid
        internal static bool SetupPreviewGridFromGrid(UltraGridBase previewGrid, UltraGridBase fromGrid, bool createDummyDataIfNoStructure)
        {
			try
			{
				if (DoesGridHaveDataStructure(fromGrid))
				{
					UltraDataSource fromUltraDataSource = new UltraDataSource();
					
					// The control is built from the new data source and fromGrid. Both objects are
					// disposed after ExtractDataStructure on the preview grid returns.
					UltraDataSourceDesignerControl fromDataSourceControl = new UltraDataSourceDesignerControl(fromUltraDataSource, fromGrid);
					
					((IGridDesignInfo)previewGrid).ExtractDataStructure(fromUltraDataSource, String.Empty);
					
					fromDataSourceControl.Dispose();
					
					fromDataSourceControl = null;
					
					fromUltraDataSource.Dispose();
					
					fromUltraDataSource = null;
				}
				else if (createDummyDataIfNoStructure)
				{
					//Create a dummy datasource
					
					UltraDataSource fromDummyDataSource = GetDummyUltraDataSource(1, 3);
					
					((IGridDesignInfo)previewGrid).ExtractDataStructure(fromDummyDataSource, String.Empty);
					
					fromDummyDataSource.Dispose();
					
					fromDummyDataSource = null;
				}
				
				// Casting -1 sets every bit of the PropertyCategories value, so no category is
				// excluded from the layout copy. This step runs even when no data structure was
				// set up.
				CopyDisplayLayout(fromGrid, previewGrid, (PropertyCategories)(-1));

				return true;
			}
			catch
			{
				// Any exception in the steps above, including one from the layout copy, is
				// reported only as false.
				return false;
			}
        }
        #endregion SetupPreviewGridFromGrid       
   }
}
