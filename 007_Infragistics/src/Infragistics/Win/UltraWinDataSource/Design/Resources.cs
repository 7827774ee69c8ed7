/*
 * Looks up localized strings and objects for the designer. Resources is a static front that
 * forwards to SR. SR builds one ResourceManager per non-empty name in AssemblyRef.BaseResourceName
 * on first use, all bound to the assembly that contains SR, and searches them in list order. A
 * string lookup first asks the shared ResourceCustomizer for an override unless the uncustomized
 * overloads are used. A missing string comes back empty rather than null, and format arguments are
 * applied only when some are passed.
 */
using System;
using System.Drawing.Design;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Globalization;

using Infragistics.Shared;

using System.Reflection;

namespace Infragistics.Win.UltraWinDataSource.Design
{
	using Infragistics.Win;
	using Infragistics.Shared;

	public class Resources
	{
		/// <summary>
		/// The private constructor means callers use the static members only.
		/// </summary>
		private Resources()
		{
		}

		public static ResourceCustomizer Customizer
		{			
			get
			{
				return ResourceCustomizerLocator.Customizer;
			}
		}

		
		public static string GetString( string name, params object[] args ) 
		{ 
			return SR.GetString( name, args );
		}

		public static string GetString( string name )
		{
			return SR.GetString( name );
		}

		public static object GetObject( string name )
		{
			return SR.GetObject( name );
		}
	}
}

namespace Infragistics.Shared
{
	internal sealed class SR
	{
		private static SR loader = null;

		private SR()
		{
			string resourceNames = AssemblyRef.BaseResourceName;

			// Empty parts are possible, for example from a trailing or doubled separator: "a;;b"
			// splits into three parts but yields two managers.
			string[] names = resourceNames.Split(';');
			int nonEmptyNameCount = 0;
			foreach(string name in names)
			{
				if(name != null && name.Length > 0)
					nonEmptyNameCount++;
			}
			// The array is sized to the non-empty count so the fill loop below leaves no null
			// slots, and its order sets lookup priority.
			resources = new ResourceManager[nonEmptyNameCount];
			Assembly assembly = this.GetType().Assembly;
			{
				int resourceManagerIndex = 0;
				foreach(string name in names)
				{
					if(name != null && name.Length > 0)
						resources[resourceManagerIndex++] = new ResourceManager(name, assembly);
				}
			}
		}

		private ResourceManager[] resources;

		/// <summary>
		/// Double-checked creation under a lock on typeof(SR): the inner null test stops two
		/// threads that both saw null from each building an SR.
		/// </summary>
		private static SR GetLoader() 
		{
			if( loader == null ) 
			{
				System.Type type = typeof(SR);
				System.Threading.Monitor.Enter( type );
				try
				{
					if( loader == null ) 
					{
						loader = new SR(); 
					}
				}					
				finally
				{
					System.Threading.Monitor.Exit( type );
				}
			}
			return loader;
		} 

		public static string GetString( string name )
		{
			return GetString( (CultureInfo)null, name );
		}

		public static string GetString( string name, params object[] args ) 
		{ 
			return GetString( (CultureInfo)null, name, args );
		}

		public static string GetString( CultureInfo culture, string name )
		{
			return GetString( culture, name, (object[])null );
		}

		public static string GetString( CultureInfo culture, string name, params object[] args )
		{
			return GetStringHelper( true, culture, name, args );
		}

		
		private static string GetStringHelper( bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args )
		{
			string text = null;
			if (allowCustomizedStrings)
			{
				// A non-null customized string takes precedence, and the resource managers are
				// then not consulted; null falls through to them.
				text = ResourceCustomizerLocator.Customizer.GetCustomizedString(name);
			}
			// Look up the resource for the customized string
			//
			if ( null == text )
			{
				SR  loader = GetLoader();			
				if( loader == null )
					return string.Empty;

				text = loader.GetString( name, culture );		
				// Converting null to empty keeps the Length test below from throwing and gives
				// callers a non-null result.
				if (text == null)
					text = string.Empty;
			}

			// Formatting runs only with arguments and text of at least three characters, for
			// example "{0}". A FormatException is swallowed, and the raw text is returned.
			if( args != null && args.Length > 0 && text.Length > 2)
			{
				// Build e.g's, etc need this wrapped in a try-catch.
				try
				{
					text = string.Format( null, text, args ); 
				} 
				catch
				{
				}
			}
			return text;				
		} 

		private string GetString(string name, CultureInfo culture)
		{
			// The first manager with a non-null value wins, so an earlier base name shadows a
			// later one that holds the same key.
			foreach(ResourceManager resource in resources)
			{
				string s = resource.GetString(name, culture);
				if(s != null) 
					return s;
			}
			return null;
		}

		public static string GetUncustomizedString( string name )
		{
			return GetUncustomizedString( (CultureInfo)null, name );
		}

		public static string GetUncustomizedString( string name, params object[] args )
		{
			return GetUncustomizedString( (CultureInfo)null, name, args );
		}

		public static string GetUncustomizedString( CultureInfo culture, string name )
		{
			return GetUncustomizedString( culture, name, (object[])null );
		}


		// get the string in the same manner as GetString, however do not allow customized strings.
		//
		public static string GetUncustomizedString( CultureInfo culture, string name, params object[] args )
		{
			// Passing false skips the customizer; the localized attribute classes call these
			// overloads.
			return GetStringHelper( false, culture, name, args );
		}


		

		

		public static object GetObject( string name )
		{
			return GetObject( (CultureInfo)null, name );
		}

		

		public static object GetObject( CultureInfo culture, string name )
		{
			// Object lookups never consult the customizer; the result is null when no manager
			// holds the name.
			SR  loader = GetLoader();			
			if(loader == null)
				return null;
			return loader.GetObject( name, culture );
		}

		
		private object GetObject(string name, CultureInfo culture)
		{
			foreach(ResourceManager resource in resources)
			{
				object o = resource.GetObject(name, culture);
				if(o != null) 
					return o;
			}
			return null;
		}
	}
}
