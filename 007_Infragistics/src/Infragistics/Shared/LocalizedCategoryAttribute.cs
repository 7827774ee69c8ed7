using System;
using System.ComponentModel;

namespace Infragistics.Shared
{
	/// <summary>
	/// This class can be used to represent the localized category attributes
	/// </summary>
	//lock class so that it cannot be inherited
	
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	sealed internal	class LocalizedCategoryAttribute : CategoryAttribute
	{
		// our constructor need only pass the resource name on to the base
		// class. it will again be retrieved later when the Category property
		// is referenced
		//
		// return the string with the the specified identifier
		//
		public LocalizedCategoryAttribute( string category ) :  base( category )		{		}
		
		/// <summary>
		/// The category given to the constructor is a resource key, resolved here without
		/// customization.
		/// </summary>
		protected override string GetLocalizedString( string value )
		{
			return SR.GetUncustomizedString( null, value );
		}
	}
}
