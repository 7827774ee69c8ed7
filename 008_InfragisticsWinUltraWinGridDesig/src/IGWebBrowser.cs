/*
 * Hosts an ActiveX control in Windows Forms through AxHost, hidden from the designer and toolbox,
 * and offers one operation, Navigate, which loads a URL. AxHost calls AttachInterfaces to cast the
 * control's object to IWebBrowser2, which Navigate then uses. It calls CreateSink and DetachSink
 * to connect and disconnect two event sinks whose handlers are all empty, so the control's events
 * are received and ignored. Each of these three overrides swallows any exception, leaving a field
 * null when its step fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{		
	[ System.ComponentModel.DesignTimeVisible(false) ]
	[ System.ComponentModel.ToolboxItem(false) ]
	[System.Windows.Forms.AxHost.ClsidAttribute("{8856F961-340A-11D0-A96B-00C04FD705A2}")]
	internal class IGWebBrowser : AxHost
	{
		/// <summary>
		/// Passes the same class identifier as the Clsid attribute to AxHost, which uses it to
		/// create the ActiveX object.
		/// </summary>
		public IGWebBrowser( ) : base("8856F961-340A-11D0-A96B-00c04FD705A2")
		{}

		/// <summary>
		/// Each sink is connected through a ConnectionPointCookie on GetOcx(), and the cookie is
		/// kept so DetachSink can end that connection. If the first connection throws, the catch
		/// skips the second sink entirely, so both cookies stay null.
		/// </summary>
		protected override void CreateSink()
		{
		   try
		   {
				this.webBrowserEvents2 = new WebBrowserEvents2Helper(this) ;
				this.webBrowserEvents2Cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(),this.webBrowserEvents2,typeof(IWebBrowserEvents2));
				
				this.webBrowserEvents = new WebBrowserEventsHelper(this) ;
				this.webBrowserEventsCookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(),this.webBrowserEvents,typeof(IWebBrowserEvents));
		   }
		   catch(System.Exception)
		   {
		   }
		}

		/// <summary>
		/// Disconnects a cookie only if it exists and then clears it, so a repeated call, or a call
		/// after a failed CreateSink, does nothing. The events cookie goes first, and an exception
		/// there skips the events2 cookie.
		/// </summary>
		protected override void DetachSink( )
		{
			try
			{
				if( this.webBrowserEventsCookie != null ) 
				{
					this.webBrowserEventsCookie.Disconnect();
					this.webBrowserEventsCookie = null ;
				}

				if( this.webBrowserEvents2Cookie != null ) 
				{
					this.webBrowserEvents2Cookie.Disconnect();
					this.webBrowserEvents2Cookie = null ;
				}
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// The as-cast yields null instead of throwing when the object lacks IWebBrowser2, so
		/// webBrowser may stay null.
		/// </summary>
		protected override void AttachInterfaces( )
		{
			try
			{
				this.webBrowser = this.GetOcx() as IWebBrowser2 ;
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Navigate2 takes every argument by ref as object, so the URL is boxed first; flags,
		/// target frame, post data and headers all share the one null local. This needs webBrowser
		/// to have been set by AttachInterfaces.
		/// </summary>
		public void Navigate(string url)
		{
			object _o = null;
			object o_url = url;
			this.webBrowser.Navigate2(ref o_url, ref _o, ref _o, ref _o, ref _o);
		}

		/// <summary>
		/// Set by AttachInterfaces and read only by Navigate; null until the cast succeeds.
		/// </summary>
		private IWebBrowser2 webBrowser;
		private WebBrowserEventsHelper webBrowserEvents ;
		private WebBrowserEvents2Helper webBrowserEvents2 ;
		/// <summary>
		/// Kept from CreateSink so DetachSink can end the connection; null whenever no connection
		/// is held.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie webBrowserEventsCookie ;
		private System.Windows.Forms.AxHost.ConnectionPointCookie webBrowserEvents2Cookie ;

		#region WebBrowserEventsHelper
		
		/// <summary>
		/// Sink for the older event interface. Every handler is empty, so the control can deliver
		/// these events without effect here.
		/// </summary>
		private class WebBrowserEventsHelper : IWebBrowserEvents
		{
			private IGWebBrowser browser;

			internal WebBrowserEventsHelper(IGWebBrowser browser)
			{
				this.browser = browser;
			}

			#region IWebBrowserEvents Members

			void IWebBrowserEvents.BeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel){}
			void IWebBrowserEvents.NavigateComplete(string URL){}
			void IWebBrowserEvents.StatusTextChange(string Text){}
			void IWebBrowserEvents.ProgressChange(int Progress, int ProgressMax){}
			void IWebBrowserEvents.DownloadComplete(){}
			void IWebBrowserEvents.CommandStateChange(int Command, bool Enable){}
			void IWebBrowserEvents.DownloadBegin(){}
			void IWebBrowserEvents.NewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed){}
			void IWebBrowserEvents.TitleChange(string Text){}
			void IWebBrowserEvents.FrameBeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel){}
			void IWebBrowserEvents.FrameNavigateComplete(string URL){}
			void IWebBrowserEvents.FrameNewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed){}
			/// <summary>
			/// Cancel is left unchanged, so the value the control passed in stands.
			/// </summary>
			void IWebBrowserEvents.Quit(ref bool Cancel){}
			void IWebBrowserEvents.WindowMove(){}
			void IWebBrowserEvents.WindowResize(){}
			void IWebBrowserEvents.WindowActivate(){}
			void IWebBrowserEvents.PropertyChange(string Property){}

			#endregion
		}
		#endregion

		#region WebBrowserEvents2Helper
		/// <summary>
		/// Sink for the newer event interface, connected alongside the older one in CreateSink and
		/// likewise made of empty handlers.
		/// </summary>
		private class WebBrowserEvents2Helper : IWebBrowserEvents2
		{
			private IGWebBrowser browser;

			internal WebBrowserEvents2Helper(IGWebBrowser browser)
			{
				this.browser = browser;
			}

			#region IWebBrowserEvents2 Members

			void IWebBrowserEvents2.StatusTextChange(string Text){}
			void IWebBrowserEvents2.ProgressChange(int Progress, int ProgressMax){}
			void IWebBrowserEvents2.CommandStateChange(int Command, bool Enable){}
			void IWebBrowserEvents2.DownloadBegin(){}
			void IWebBrowserEvents2.DownloadComplete(){}
			void IWebBrowserEvents2.TitleChange(string Text){}
			void IWebBrowserEvents2.PropertyChange(string szProperty){}
			void IWebBrowserEvents2.BeforeNavigate2(ref object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel){}
			void IWebBrowserEvents2.NewWindow2(ref object ppDisp, ref bool Cancel){}
			void IWebBrowserEvents2.NavigateComplete2(ref object pDisp, ref object URL){}
			void IWebBrowserEvents2.DocumentComplete(ref object pDisp, ref object URL){}
			void IWebBrowserEvents2.OnQuit(){}
			void IWebBrowserEvents2.OnVisible(bool Visible){}
			void IWebBrowserEvents2.OnToolBar(bool ToolBar){}
			void IWebBrowserEvents2.OnMenuBar(bool MenuBar){}
			void IWebBrowserEvents2.OnStatusBar(bool StatusBar){}
			void IWebBrowserEvents2.OnFullScreen(bool FullScreen){}
			void IWebBrowserEvents2.OnTheaterMode(bool TheaterMode){}
			void IWebBrowserEvents2.WindowSetResizable(bool Resizable){}
			void IWebBrowserEvents2.WindowSetLeft(int Left){}
			void IWebBrowserEvents2.WindowSetTop(int Top){}
			void IWebBrowserEvents2.WindowSetWidth(int Width){}
			void IWebBrowserEvents2.WindowSetHeight(int Height){}
			/// <summary>
			/// Handlers with a ref Cancel, as here and in FileDownload and NavigateError, leave it
			/// as the control set it.
			/// </summary>
			void IWebBrowserEvents2.WindowClosing(bool IsChildWindow, ref bool Cancel){}
			void IWebBrowserEvents2.ClientToHostWindow(ref int CX, ref int CY){}
			void IWebBrowserEvents2.SetSecureLockIcon(int SecureLockIcon){}
			void IWebBrowserEvents2.FileDownload(ref bool Cancel,bool load){}
			void IWebBrowserEvents2.NavigateError(ref object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel){}
			void IWebBrowserEvents2.PrintTemplateInstantiation(ref object pDisp){}
			void IWebBrowserEvents2.PrintTemplateTeardown(ref object pDisp){}
			void IWebBrowserEvents2.UpdatePageStatus(ref object pDisp, ref object nPage, ref object fDone){}
			void IWebBrowserEvents2.PrivacyImpactedStateChange(bool bImpacted){}

			#endregion
		}
		#endregion
	}
}
