/*
 * Declares small design-time enums plus COM interop definitions for the browser control in
 * shdocvw.dll: the IWebBrowser2 automation interface, two event interfaces, and the OLE command
 * enums its methods take and return. No logic lives here. Each member maps to a COM dispatch ID
 * through its DispId attribute, and the command enums carry explicit numbers that are passed to
 * the browser unchanged. Calls through IWebBrowser2 go to the browser object, while an object
 * implementing one of the event interfaces receives callbacks by dispatch ID.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Infragistics.Win.UltraWinGrid.Design
{
    #region Enumerations

    /// <summary>
    /// These enums take implicit values 0, 1, 2 and so on from declaration order, so inserting or
    /// reordering members changes the numbers of existing members.
    /// </summary>
    internal enum AdornerType { RightHeader, RightCell, BottomHeader, BottomCell };
    internal enum DropLocation { Left, Top, Right, Bottom };
    internal enum LayoutAction { Reset, Copy };
	/// <summary>
	/// None is 0, so a LayoutSource field left at its default reads as None.
	/// </summary>
	internal enum LayoutSource { None, DisplayLayout, LayoutsCollection, LayoutFile };

    #endregion Enumerations

    #region Delegates
    #endregion Delegates



	#region IWebBrowser2 interface from shdocvw.dll
	/// <summary>
	/// Without an InterfaceType attribute the interface is treated as dual, so member declaration
	/// order fixes the vtable slots used for early-bound calls. Members must not be reordered,
	/// removed or inserted; late-bound calls are routed by the DispId values instead.
	/// </summary>
	[Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Name")]
	internal interface IWebBrowser2
	{
		[DispId(100)]
		void GoBack();

		[DispId(101)]
		void GoForward();

		[DispId(102)]
		void GoHome();

		[DispId(103)]
		void GoSearch();

		/// <summary>
		/// The optional parameters are by-ref objects, so a caller passes a variable holding either
		/// a value or Type.Missing for each one it leaves out.
		/// </summary>
		[DispId(104)]
		void Navigate([MarshalAs(UnmanagedType.BStr)] string URL, [Optional] ref object Flags, [Optional] ref object TargetFrameName, [Optional] ref object PostData, [Optional] ref object Headers);

		[DispId(-550)]
		void Refresh();

		[DispId(105)]
		void Refresh2([Optional] ref object Level);

		[DispId(106)]
		void Stop();

		[DispId(200)]
		[return: MarshalAs(UnmanagedType.Interface)]
		object GetApplication();

		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		object GetParent();

		[DispId(202)]
		[return: MarshalAs(UnmanagedType.Interface)]
		object GetContainer();

		[DispId(203)]
		[return: MarshalAs(UnmanagedType.Interface)]
		object GetDocument();

		[DispId(204)]
		bool TopLevelContainer { get; }

		[DispId(205)]
		string Type { get; }

		[DispId(206), ]
		int Left { get; set; }

		[DispId(207), ]
		int Top { get; set; }

		[DispId(208)]
		int Width { get; set; }

		[DispId(209)]
		int Height { get; set; }

		[DispId(210)]
		string LocationName { get; }

		[DispId(211)]
		string LocationURL { get; }

		[DispId(212)]
		bool Busy { get; }

		[DispId(300)]
		void Quit();

		/// <summary>
		/// Both arguments are passed by reference, so the call can write back both values.
		/// </summary>
		[DispId(301)]
		void ClientToWindow(ref int pcx, [In, Out] ref int pcy);

		[DispId(302)]
		void PutProperty(string Property, object vtValue);

		[DispId(303)]
		object GetProperty(string Property);

		/// <summary>
		/// DispId 0 is the default member, which agrees with the DefaultMember("Name") attribute on
		/// the interface.
		/// </summary>
		[DispId(0)]
		string Name { get; }

		[DispId(-515)]
		int HWND { get; }

		[DispId(400)]
		string FullName { get; }

		[DispId(401)]
		string Path { get; }

		[DispId(402)]
		bool Visible { get; set; }

		[DispId(403)]
		bool StatusBar { get; set; }

		[DispId(404)]
		string StatusText { get; set; }

		[DispId(405)]
		int ToolBar { get; set; }

		[DispId(406)]
		bool MenuBar { get; set; }

		[DispId(407)]
		bool FullScreen { get; set; }

		/// <summary>
		/// Unlike Navigate, the target is passed as a by-ref object rather than a BStr string.
		/// </summary>
		[DispId(500)]
		void Navigate2([In] ref object URL, [Optional, In] ref object Flags, [Optional, In] ref object TargetFrameName, [Optional, In] ref object PostData, [Optional, In] ref object Headers);

		/// <summary>
		/// The result is a set of OLECMDF bits describing the command's state.
		/// </summary>
		[DispId(501)]
		OLECMDF QueryStatusWB([In] OLECMDID cmdID);

		/// <summary>
		/// pvaOut is marked In and Out, so the browser can return a value through it.
		/// </summary>
		[DispId(502)]
		void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, [Optional, In] ref object pvaIn, [Optional, In, Out] ref object pvaOut);

		[DispId(503)]
		void ShowBrowserBar([In] ref object pvaClsid, [Optional, In] ref object pvarShow, [Optional, In] ref object pvarSize);

		[DispId(-525)]
		READYSTATE ReadyState { get; }

		[DispId(550)]
		bool Offline { get; set; }

		[DispId(551)]
		bool Silent { get; set; }

		[DispId(552)]
		bool RegisterAsBrowser { get; set; }

		[DispId(553)]
		bool RegisterAsDropTarget { get; set; }

		[DispId(554)]
		bool TheaterMode { get; set; }

		[DispId(555)]
		bool AddressBar { get; set; }

		[DispId(556)]
		bool Resizable { get; set; }
	}
	#endregion IWebBrowser2 interface from shdocvw.dll

    #region Obsolete IWebBrowserEvents interface (replaced by IWebBrowserEvents2)

    /// <summary>
    /// This is an IDispatch-only interface: events arrive through Invoke with a dispatch ID, so the
    /// DispId values decide which method runs, not the method names or their order. Hex and decimal
    /// IDs are mixed here; 0x71, for example, is simply 113.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("eab22ac2-30c1-11cf-a7eb-0000c05bae0b")]
	public interface IWebBrowserEvents
	{
		[DispId(100)]
		void BeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);

		[DispId(101)]
		void NavigateComplete(string URL);

		[DispId(102)]
		void StatusTextChange(string Text);

		[DispId(108)]
		void ProgressChange(int Progress, int ProgressMax);

		[DispId(104)]
		void DownloadComplete();

		[DispId(105)]
		void CommandStateChange(int Command, bool Enable);

		[DispId(106)]
		void DownloadBegin();

		[DispId(107)]
		void NewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);

		[DispId(0x71)]
		void TitleChange(string Text);

		[DispId(200)]
		void FrameBeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);

		[DispId(0xc9)]
		void FrameNavigateComplete(string URL);

		[DispId(0xcc)]
		void FrameNewWindow(string URL, int Flags, string TargetFrameName, [In] ref object PostData, string Headers, ref bool Processed);

		[DispId(0x67)]
		void Quit(ref bool Cancel);

		[DispId(0x6d)]
		void WindowMove();

		[DispId(110)]
		void WindowResize();

		[DispId(0x6f)]
		void WindowActivate();

		[DispId(0x70)]
		void PropertyChange(string Property);
	}

	#endregion Obsolete IWebBrowserEvents interface (replaced by IWebBrowserEvents2)

	#region IWebBrowserEvents2 interface

	/// <summary>
	/// This interface is also IDispatch-only, so the same rule holds and the DispIds must stay as
	/// declared. Where a parameter is marked In and Out, as Cancel is, setting it inside the
	/// handler passes the value back to the code that raised the event.
	/// </summary>
	[Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWebBrowserEvents2
	{
		[DispId(102)]
		void StatusTextChange([In] string Text);

		[DispId(108)]
		void ProgressChange([In] int Progress, [In] int ProgressMax);

		[DispId(105)]
		void CommandStateChange([In] int Command, [In] bool Enable);

		[DispId(106)]
		void DownloadBegin();

		[DispId(104)]
		void DownloadComplete();

		[DispId(0x71)]
		void TitleChange([In] string Text);

		[DispId(0x70)]
		void PropertyChange([In] string szProperty);

		[DispId(250)]
		void BeforeNavigate2(ref object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel);

		[DispId(0xfb)]
		void NewWindow2([In, Out] ref object ppDisp, [In, Out] ref bool Cancel);

		[DispId(0xfc)]
		void NavigateComplete2([In] ref object pDisp, [In] ref object URL);

		[DispId(0x103)]
		void DocumentComplete([In] ref object pDisp, [In] ref object URL);

		[DispId(0xfd)]
		void OnQuit();

		[DispId(0xfe)]
		void OnVisible([In] bool Visible);

		[DispId(0xff)]
		void OnToolBar([In] bool ToolBar);

		[DispId(0x100)]
		void OnMenuBar([In] bool MenuBar);

		[DispId(0x101)]
		void OnStatusBar([In] bool StatusBar);

		[DispId(0x102)]
		void OnFullScreen([In] bool FullScreen);

		[DispId(260)]
		void OnTheaterMode([In] bool TheaterMode);

		[DispId(0x106)]
		void WindowSetResizable([In] bool Resizable);

		[DispId(0x108)]
		void WindowSetLeft([In] int Left);

		[DispId(0x109)]
		void WindowSetTop([In] int Top);

		[DispId(0x10a)]
		void WindowSetWidth([In] int Width);

		[DispId(0x10b)]
		void WindowSetHeight([In] int Height);

		[DispId(0x107)]
		void WindowClosing([In] bool IsChildWindow, [In, Out] ref bool Cancel);

		[DispId(0x10c)]
		void ClientToHostWindow([In, Out] ref int CX, [In, Out] ref int CY);

		[DispId(0x10d)]
		void SetSecureLockIcon(int SecureLockIcon);

		[DispId(270)]
		void FileDownload(ref bool Cancel, bool load);

		[DispId(0x10f)]
		void NavigateError([In] ref object pDisp, [In] ref object URL, [In] ref object Frame, [In] ref object StatusCode, [In, Out] ref bool Cancel);

		[DispId(0xe1)]
		void PrintTemplateInstantiation([In] ref object pDisp);

		[DispId(0xe2)]
		void PrintTemplateTeardown([In] ref object pDisp);

		[DispId(0xe3)]
		void UpdatePageStatus([In] ref object pDisp, [In] ref object nPage, [In] ref object fDone);

		[DispId(0x110)]
		void PrivacyImpactedStateChange([In] bool bImpacted);
	}
#endregion IWebBrowserEvents2 interface



	#region OLECMDEXECOPT enum
	/// <summary>
	/// Values come from declaration order, from DODEFAULT at 0 through SHOWHELP at 3. Reordering
	/// the members would send a different option to ExecWB.
	/// </summary>
	internal enum OLECMDEXECOPT
	{
		DODEFAULT,
		PROMPTUSER,
		DONTPROMPTUSER,
		SHOWHELP
	}
	#endregion

	#region OLECMDF enum
	/// <summary>
	/// Each value is a distinct bit from 1 to 32, so a status combining SUPPORTED and ENABLED reads
	/// as 3. Test a bit with a mask rather than comparing for equality.
	/// </summary>
	internal enum OLECMDF
	{
		INVISIBLE = 16,
		LATCHED = 4,
		NINCHED = 8,
		DEFHIDEONCTXTMENU = 32,
		ENABLED = 2,
		SUPPORTED = 1
	}
	#endregion

	#region OLECMDID enum
	/// <summary>
	/// Members are listed alphabetically with explicit values, so their order carries no meaning
	/// but each number must stay as written. The hex literals are ordinary integers; for example,
	/// 0x20 is 32 and 0x17 is 23.
	/// </summary>
	internal enum OLECMDID
	{
		ALLOWUILESSSAVEAS = 46,
		CLEARSELECTION = 18,
		CLOSE = 45,
		COPY = 12,
		CUT = 11,
		DELETE = 33,
		DONTDOWNLOADCSS = 47,
		ENABLE_INTERACTION = 36,
		FIND = 0x20,
		GETPRINTTEMPLATE = 52,
		GETZOOMRANGE = 20,
		HIDETOOLBARS = 24,
		HTTPEQUIV = 34,
		HTTPEQUIV_DONE = 35,
		NEW = 2,
		ONTOOLBARACTIVATED = 31,
		ONUNLOAD = 37,
		OPEN = 1,
		PAGESETUP = 8,
		PASTE = 13,
		PASTESPECIAL = 14,
		PREREFRESH = 39,
		PRINT = 6,
		PRINT2 = 49,
		PRINTPREVIEW = 7,
		PRINTPREVIEW2 = 50,
		PROPERTIES = 10,
		PROPERTYBAG2 = 38,
		REDO = 16,
		REFRESH = 22,
		SAVE = 3,
		SAVEAS = 4,
		SAVECOPYAS = 5,
		SELECTALL = 17,
		SETDOWNLOADSTATE = 29,
		SETPRINTTEMPLATE = 51,
		SETPROGRESSMAX = 25,
		SETPROGRESSPOS = 26,
		SETPROGRESSTEXT = 27,
		SETTITLE = 28,
		SHOWFIND = 42,
		SHOWMESSAGE = 41,
		SHOWPAGESETUP = 43,
		SHOWPRINT = 44,
		SHOWSCRIPTERROR = 40,
		SPELL = 9,
		STOP = 0x17,
		STOPDOWNLOAD = 30,
		UNDO = 15,
		UPDATECOMMANDS = 0x15,
		UPDATEPAGESTATUS = 48,
		ZOOM = 0x13
	}
	#endregion
}
