/*
 * Declares managed views of COM interfaces of a report engine so .NET code can change report
 * pages, add bands and objects, position and frame views, set save options and receive the
 * preview's exit-button event. Each method and accessor is an InternalCall stub with no managed
 * body. The runtime marshals the arguments and forwards each call to the COM object behind the
 * reference: strings go as BSTR, object values as VARIANT, and interface references as COM
 * pointers. Objects handed back, such as the IRMView from AddReportObject or the IRMBand from
 * AddBand, are COM references handled the same way, and none of these types holds state of its
 * own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine
{
	/// <summary>
	/// With no InterfaceType attribute the interface keeps the default dual layout, so early-bound
	/// calls use vtable slots in the order members are declared here, not in DispId order.
	/// Inserting, removing or reordering members shifts every later slot and calls the wrong native
	/// method. SuppressUnmanagedCodeSecurity makes the runtime skip the unmanaged-code permission
	/// stack walk on each call.
	/// </summary>
	[ComImport, SuppressUnmanagedCodeSecurity]
	[Guid("87A6AFD1-4598-48CB-B2AC-F2F0EFCB8860")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRMReportPage : IRMPage
	{
		[DispId(201)]
		int Count
		{
			// Read-only: no setter is declared, so assigning Count does not compile.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
			get;
		}
		/// <summary>
		/// The enum argument is passed as its integer value, and the returned pointer is wrapped by
		/// the runtime before the caller sees it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRMView AddReportObject([In] TxRMObjectType aObjectType);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRMBand AddBand([In] TxRMBandType aBandType);
	
		[DispId(204)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			get;
			// The getter and setter share DispId 204, and late-bound callers tell them apart by
			// the property-get or property-put flag of IDispatch::Invoke.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			[param: In] set;
		}

		/// <summary>
		/// The four margins, DispIds 301 to 304, are read/write plain ints with no range check in
		/// this code, unlike the read-only page-size group that follows.
		/// </summary>
		[DispId(301)]
		int LeftMargin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			[param: In] set;
		}

		[DispId(302)]
		int TopMargin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			[param: In] set;
		}

		[DispId(303)]
		int RightMargin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
			[param: In] set;
		}
	
		[DispId(304)]
		int BottomMargin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
			[param: In] set;
		}
	
		/// <summary>
		/// PageWidth, PageHegith, PageBin and PageOrientation have only getters. ChangePaper is the
		/// one member here that takes these values, so a change of paper goes through that call.
		/// </summary>
		[DispId(305)]
		int PageWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
			get;
		}

		[DispId(306)]
		int PageHegith
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
			get;
		}

		[DispId(307)]
		int PageBin
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
			get;
		}

		[DispId(308)]
		TxRMPrinterOrientation PageOrientation
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(308)]
			get;
		}
	
		/// <summary>
		/// All five values travel in a single call, so size, bin and orientation are set together
		/// rather than one property at a time. aPaperSize has no matching getter in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(309)]
		void ChangePaper([In] int aPaperSize, [In] int aWidth, [In] int aHeight, [In] int aBin, [In] TxRMPrinterOrientation aPageOrientation);
	}

	[ComImport, Guid("F2113F44-7609-4C32-9D4B-AAF2E731088B"), SuppressUnmanagedCodeSecurity]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRMReportPreviewX
	{
		/// <summary>
		/// The engine reference is marshaled as a COM interface pointer, so the native preview
		/// receives the COM object behind the managed reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
		void ConnectReport([In, MarshalAs(UnmanagedType.Interface)] RMReportEngine aReport);
	}
	
	/// <summary>
	/// InterfaceIsIDispatch means this interface is reached only through IDispatch::Invoke by
	/// DispId. DispId 209 must therefore match what the source fires, while the member order does
	/// not matter here.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DB0A6D23-859F-42EC-8DFC-4E9D3328A9BA"), SuppressUnmanagedCodeSecurity]
	public interface IRMReportPreviewXEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
		void OnBtnExitClick();
	}

	/// <summary>
	/// ComVisible(false) keeps the delegate out of any exported type library. Its parameterless
	/// void signature matches OnBtnExitClick in the sink interface.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRMReportPreviewXEvents_OnBtnExitClickEventHandler();

	/// <summary>
	/// The preview's events as .NET events; ComEventInterface names the provider that the runtime
	/// creates for them.
	/// </summary>
	[ComEventInterface(typeof(IRMReportPreviewXEvents), typeof(IRMReportPreviewXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IRMReportPreviewXEvents_Event
	{
		/// <summary>
		/// A handler added with += takes no arguments and returns nothing, the same shape as the
		/// sink method it stands for.
		/// </summary>
		event IRMReportPreviewXEvents_OnBtnExitClickEventHandler OnBtnExitClick;
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("14F19D92-C686-4ABB-9812-EF917B2C0F65"), SuppressUnmanagedCodeSecurity]
	public interface IRMReportView : IRMView
	{
		/// <summary>
		/// SetBounds sets all four values in one call, while Left, Top, Width and Height below set
		/// them one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);

		[DispId(203)]
		int Left
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			[param: In] set;
		}
	
		[DispId(204)]
		int Top
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			[param: In] set;
		}
	
		[DispId(205)]
		int Width
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
			[param: In] set;
		}
	
		[DispId(206)]
		int Height
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
			[param: In] set;
		}
	
		[DispId(207)]
		string Text
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
	
		/// <summary>
		/// IndexerName exposes the indexer as Prop to languages that call it as a named property,
		/// while C# still writes view["name"]. The name travels as a BSTR and the value as a
		/// VARIANT, so any type a VARIANT can hold may come back.
		/// </summary>
		[IndexerName("Prop")]
		[DispId(208)]
		object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] 
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
			[param: In, MarshalAs(UnmanagedType.Struct)] set;
		}
	
		[DispId(209)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
	
		/// <summary>
		/// SetFrameVisible has DispId 201 but sits after 209. DispId only matters for late binding,
		/// so moving this member to follow the numbers would shift its vtable slot and break
		/// early-bound calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
		void SetFrameVisible([In] bool Value);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
		void SetFrameColor([In] int Value);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
		void SetFrameWidth([In] int Value);
	
		/// <summary>
		/// Read-only, and returned as a VARIANT, so the caller receives a boxed object whose type
		/// depends on what the native side puts in it.
		/// </summary>
		[DispId(212)]
		object DelphiObject
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(301)]
		bool TextOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			[param: In] set;
		}
	
		[DispId(302)]
		int FillColor
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			[param: In] set;
		}

		/// <summary>
		/// DataField has DispId 307 yet is declared before 303 to 306; its slot comes from this
		/// position.
		/// </summary>
		[DispId(307)]
		string DataField
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// The four frame getters return COM references to IRMFrameLine objects. Frame lines are
		/// changed through those objects, since no setter exists here.
		/// </summary>
		[DispId(303)]
		IRMFrameLine LeftFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(304)]
		IRMFrameLine TopFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(305)]
		IRMFrameLine RightFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(306)]
		IRMFrameLine BottomFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	
	/// <summary>
	/// Four read/write properties with no methods. The two strings marshal as BSTR, and a null
	/// string goes across as a null BSTR.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[SuppressUnmanagedCodeSecurity]
	[Guid("5105F934-C228-42A0-9B68-F00589E7AA09")]
	public interface IRMSaveReportOptions
	{
		[DispId(201)]
		bool AutoLoadSaveSetting
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
			[param: In] set;
		}

		/// <summary>
		/// IniFileName and RegistryPath are both plain BSTR strings; no path check or format rule
		/// is applied in this code.
		/// </summary>
		[DispId(202)]
		string IniFileName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(203)]
		string RegistryPath
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(204)]
		bool UseRegistry
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			[param: In] set;
		}
	}

	/// <summary>
	/// Declares the same members as IRMReportView with the same DispIds and the same order, but it
	/// has its own GUID and base interface and so its own vtable. An edit to one of the two does
	/// not carry over to the other, and each must keep matching its own native layout.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[SuppressUnmanagedCodeSecurity]
	[Guid("25726741-98F1-4D2A-B145-8779F7B5B985")]
	public interface IRMRichEditView : IRMStretcheableView
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
	 
		[DispId(203)]
		int Left
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
			[param: In] set;
		}

		[DispId(204)]
		int Top
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
			[param: In] set;
		}

		[DispId(205)]
		int Width
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
			[param: In] set;
		}	

		[DispId(206)]
		int Height
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
			[param: In] set;
		}

		[DispId(207)]
		string Text
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
	
		[IndexerName("Prop")]
		[DispId(208)]
		object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] 
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
			[param: In, MarshalAs(UnmanagedType.Struct)] set;
		}
	
		[DispId(209)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}
	
		/// <summary>
		/// The same out-of-order DispId as in IRMReportView; this declaration position is what
		/// fixes the slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
		void SetFrameVisible([In] bool Value);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
		void SetFrameColor([In] int Value);
	
		[MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
		void SetFrameWidth([In] int Value);
	
		[DispId(212)]
		object DelphiObject
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(301)]
		bool TextOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
			[param: In] set;
		}

		[DispId(302)]
		int FillColor
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
			[param: In] set;
		}
		
		/// <summary>
		/// As above, declared ahead of the frame getters despite its higher DispId.
		/// </summary>
		[DispId(307)]
		string DataField
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(303)]
		IRMFrameLine LeftFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(304)]
		IRMFrameLine TopFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(305)]
		IRMFrameLine RightFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[DispId(306)]
		IRMFrameLine BottomFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
