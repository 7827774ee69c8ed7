using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Finds, reads and writes preset files in the standard preset folders and the user-defined
	/// ones; the default preset and the search options are kept in the registry.
	/// </summary>
	internal class PresetsManager
	{
		private const string PRESETS_REG_KEY = @"Software\Infragistics\UltraWinGrid\Presets";
		private const string PRESET_FILE_PATTERN = "*.xml";

		/// <summary>The text the combos show for the default (custom) preset folder.</summary>
		internal string DefaultPresetFolderLiteral
		{
			get { return "(Default)"; }
		}

		/// <summary>The registry key under which the presets dialogs keep their options.</summary>
		internal string PresetsUserOptionsRegistryKey
		{
			get { return PRESETS_REG_KEY; }
		}

		private static RegistryKey OpenKey()
		{
			return Registry.CurrentUser.CreateSubKey( PRESETS_REG_KEY );
		}

		private static object GetValue( string name, object defaultValue )
		{
			using ( RegistryKey key = OpenKey() )
				return key == null ? defaultValue : key.GetValue( name, defaultValue );
		}

		private static void SetValue( string name, object value )
		{
			using ( RegistryKey key = OpenKey() )
				if ( key != null ) key.SetValue( name, value );
		}

		/// <summary>Whether the default preset value exists in the registry.</summary>
		internal bool IsDefaultPresetValueInRegistry
		{
			get { return GetValue( "DefaultPreset", null ) != null; }
		}

		/// <summary>Writes an empty default preset (no preset applied to new controls).</summary>
		internal void CreateStandardDefaultPresetValueInRegistry()
		{
			SetValue( "DefaultPreset", string.Empty );
		}

		/// <summary>The full path of the preset applied to new controls; empty for none.</summary>
		internal string DefaultPresetFilePath
		{
			get { return Convert.ToString( GetValue( "DefaultPreset", string.Empty ) ); }
			set { SetValue( "DefaultPreset", value ?? string.Empty ); }
		}

		/// <summary>The presets tab the default preset was picked on.</summary>
		internal int TabIndexOfDefaultPreset
		{
			get { return Convert.ToInt32( GetValue( "DefaultPresetTabIndex", 0 ) ); }
			set { SetValue( "DefaultPresetTabIndex", value ); }
		}

		internal bool IsDefaultPreset( string presetFilePath )
		{
			return !string.IsNullOrEmpty( presetFilePath ) &&
				string.Equals( Path.GetFullPath( presetFilePath ), Path.GetFullPath( this.DefaultPresetFilePath.Length > 0 ? this.DefaultPresetFilePath : "." ), StringComparison.OrdinalIgnoreCase );
		}

		internal bool GetCustomFolderSearchOption() { return Convert.ToInt32( GetValue( "SearchCustomFolder", 1 ) ) != 0; }
		internal bool GetStandardFolderSearchOption() { return Convert.ToInt32( GetValue( "SearchStandardFolder", 1 ) ) != 0; }
		internal void SetCustomFolderSearchOption( bool search ) { SetValue( "SearchCustomFolder", search ? 1 : 0 ); }
		internal void SetStandardFolderSearchOption( bool search ) { SetValue( "SearchStandardFolder", search ? 1 : 0 ); }

		/// <summary>
		/// The folder of the control type's presets for the platform: the user's own (custom) one, or
		/// the shared standard folder. Created when missing.
		/// </summary>
		internal DirectoryInfo GetPresetsFolderForType( string targetTypeName, PresetsPlatform platform, bool customFolder )
		{
			string root = Environment.GetFolderPath( customFolder ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData );
			if ( string.IsNullOrEmpty( root ) )
				root = Path.GetTempPath();
			DirectoryInfo dir = new DirectoryInfo( Path.Combine( Path.Combine( Path.Combine( root, "Presets" ), platform.ToString() ), targetTypeName ?? "Control" ) );
			try { if ( !dir.Exists ) dir.Create(); }
			catch ( Exception ) { }
			return dir;
		}

		/// <summary>Whether the preset's file lies in the standard folder of the control type.</summary>
		internal bool IsPresetInStandardFolder( PresetInfo presetInfo, PresetsPlatform platform, string targetTypeName )
		{
			if ( presetInfo == null || presetInfo.FileInfo == null )
				return false;
			DirectoryInfo dir = this.GetPresetsFolderForType( targetTypeName, platform, false );
			return string.Equals( presetInfo.FileInfo.DirectoryName.TrimEnd( Path.DirectorySeparatorChar ), dir.FullName.TrimEnd( Path.DirectorySeparatorChar ), StringComparison.OrdinalIgnoreCase );
		}

		/// <summary>
		/// The user-defined folders kept under the registry key as "Folder&lt;n&gt;" = "1,path" (active)
		/// or "0,path"; only the active ones unless includeInactive.
		/// </summary>
		internal PresetFolderInfo[] GetUserDefinedPresetsFolders( string regKey, bool includeReadOnlyFolders, bool includeRetailPresets, bool includeInactive )
		{
			ArrayList list = new ArrayList();
			using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( regKey ) )
			{
				if ( key != null )
				{
					for ( int i = 0; ; i++ )
					{
						string value = key.GetValue( "Folder" + i ) as string;
						if ( value == null || value.Length < 2 )
							break;
						bool active = value.StartsWith( "1" );
						if ( active || includeInactive )
							list.Add( new PresetFolderInfo( new DirectoryInfo( value.Substring( 2 ) ), active ) );
					}
				}
			}
			return (PresetFolderInfo[])list.ToArray( typeof( PresetFolderInfo ) );
		}

		/// <summary>The presets of the type in the standard (or the user's own) folder of the control type.</summary>
		internal ArrayList GetPresetsFiles( string targetTypeName, PresetType presetType, PresetsPlatform platform, bool standardFolder )
		{
			if ( standardFolder ? !this.GetStandardFolderSearchOption() : !this.GetCustomFolderSearchOption() )
				return new ArrayList();
			return GetPresetsFiles( targetTypeName, presetType, new PresetFolderInfo[] { new PresetFolderInfo( this.GetPresetsFolderForType( targetTypeName, platform, !standardFolder ), true ) } );
		}

		/// <summary>The presets of the type in the given folders (each file read for its name, description and type).</summary>
		internal ArrayList GetPresetsFiles( string targetTypeName, PresetType presetType, PresetFolderInfo[] folders )
		{
			ArrayList list = new ArrayList();
			if ( folders == null )
				return list;
			foreach ( PresetFolderInfo folder in folders )
			{
				if ( folder == null || folder.DirectoryInfo == null || !folder.DirectoryInfo.Exists )
					continue;
				foreach ( FileInfo file in folder.DirectoryInfo.GetFiles( PRESET_FILE_PATTERN ) )
				{
					PresetSerializer preset;
					try { preset = PresetSerializer.FromXml( file.FullName ); }
					catch ( Exception ) { continue; }
					if ( preset == null )
						continue;
					if ( presetType == PresetType.All || preset.PresetType == presetType || (int)preset.PresetType == -1 || preset.PresetType == PresetType.All )
						list.Add( new PresetInfo( file, preset.PresetName, preset.PresetDescription, preset.PresetType ) );
				}
			}
			return list;
		}

		/// <summary>A name can be a file name.</summary>
		internal static bool IsPresetNameValid( string name )
		{
			return name != null && name.Trim().Length > 0 && name.IndexOfAny( Path.GetInvalidFileNameChars() ) < 0;
		}

		/// <summary>
		/// Writes the control's settings of the type as a preset file "name.xml" in the folder. An
		/// existing file is overwritten, kept (null returned) or, when prompting, asked about.
		/// </summary>
		internal PresetInfo SavePreset( ISupportPresets control, PresetType presetType, DirectoryInfo folder, string name, string description,
			PresetsFileExistsOption fileExistsOption, PresetsFileExistsOption readOnlyFileExistsOption, PresetsFileReadOnlyOption readOnlyOption, bool showMessages )
		{
			UltraGridBase grid = control as UltraGridBase;
			if ( grid == null || folder == null || !IsPresetNameValid( name ) )
				return null;
			if ( !folder.Exists )
				folder.Create();
			FileInfo file = new FileInfo( Path.Combine( folder.FullName, name + ".xml" ) );
			bool wasReadOnly = file.Exists && ( file.Attributes & FileAttributes.ReadOnly ) != 0;
			if ( file.Exists )
			{
				PresetsFileExistsOption option = wasReadOnly ? readOnlyFileExistsOption : fileExistsOption;
				if ( option == PresetsFileExistsOption.Skip )
					return null;
				if ( option == PresetsFileExistsOption.Prompt && showMessages &&
					MessageBox.Show( string.Format( "The preset file '{0}' exists. Overwrite it?", file.FullName ), name, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
					return null;
				file.Attributes &= ~FileAttributes.ReadOnly;
			}

			PresetSerializer preset = PresetSerializer.FromObject( grid, presetType );
			preset.PresetName = name;
			preset.PresetDescription = description;
			preset.SaveAsXml( file.FullName );

			bool makeReadOnly = readOnlyOption == PresetsFileReadOnlyOption.MakeReadOnly
				|| ( readOnlyOption == PresetsFileReadOnlyOption.MatchReadOnlyAttributeOfExistingFileElseReadOnly && ( wasReadOnly || !file.Exists ) )
				|| ( readOnlyOption == PresetsFileReadOnlyOption.MatchReadOnlyAttributeOfExistingFileElseNotReadOnly && wasReadOnly );
			file.Refresh();
			if ( makeReadOnly )
				file.Attributes |= FileAttributes.ReadOnly;
			return new PresetInfo( file, name, description, presetType );
		}
	}
}
