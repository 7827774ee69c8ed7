using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Tells whether the web pages the designer links to can be reached.
	/// </summary>
	internal class InternetStatus
	{
		private const string WEB_HOST = "devcenter.example";

		private InternetStatus()
		{
		}

		/// <summary>
		/// True when a network is up and the designer's web host resolves.
		/// </summary>
		internal static bool InternetConnectionIsActive()
		{
			try
			{
				return NetworkInterface.GetIsNetworkAvailable() && Dns.GetHostAddresses( WEB_HOST ).Length > 0;
			}
			catch ( Exception )
			{
				return false;
			}
		}
	}
}
