using System;

namespace Infragistics.Shared
{
	/// <summary>
	/// This class can be used to represent the localized property page attributes
	/// </summary>
	//lock class so that it cannot be inherited
	
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	sealed internal  class LocalizedUltraPropertyPageAttribute : UltraPropertyPageAttribute
	{
		// our constructor need only pass the resource name on to the base
		// class. it will again be retrieved later when the TabCaption property
		// is referenced
		//
		// return the string with the the specified identifier
		//
		public LocalizedUltraPropertyPageAttribute( string tabCaption, Type ultraPropControlType ) :  base( tabCaption, ultraPropControlType )		{		}
		
		public LocalizedUltraPropertyPageAttribute( string tabCaption, string ultraPropControlType ) :  base( tabCaption, ultraPropControlType )		{		}
		

		#region TabCaption
		/// <summary>
		/// The caption is treated as a resource key and looked up again on every read, bypassing
		/// customization.
		/// </summary>
		public override string TabCaption
		{
			get
			{
				return SR.GetUncustomizedString( null, base.TabCaption );
			}
		}
		#endregion TabCaption
	}
}
