using System;
using System.ComponentModel;

namespace Infragistics.Shared
{
	/// <summary>
	/// This class can be used to represent the localized description attributes
	/// </summary>
	//lock class so that it cannot be inherited
	
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	sealed internal	 class     LocalizedDescriptionAttribute : DescriptionAttribute
	{
		// our constructor need only pass the resource name on to the base
		// class. it will again be retrieved later when the Description property
		// is referenced
		//

		bool loaded = false;

		public LocalizedDescriptionAttribute(string description) : base(description)
		{
		}

		
		public override string Description 
		{

			get 
			{
				// Resolves once and caches; after that the base value already holds the localized
				// text.
				if (!loaded) 
				{
					loaded = true;
					DescriptionValue = SR.GetUncustomizedString( null, base.Description );
				}
				return base.Description;
			}
		}
		
	}
}
