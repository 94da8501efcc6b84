/*
 * Defines the engine's COM source interface of events, one delegate type for each of its eleven
 * methods, and the .NET event interface built on those delegates. Most methods take in/out
 * parameters, and a handler answers the engine by assigning to them. BStr parameters travel as
 * strings, Struct parameters as VARIANTs, and views and bands as interface pointers.
 * RMReportEngine inherits the event interface, so handlers are added on the engine object. The
 * runtime then routes each add through the provider that ComEventInterface names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine
{
	/// <summary>
	/// Dispatch-only source interface of the engine's events, raised through IDispatch::Invoke by
	/// DispId. The engine's own DispIds are not in these files: these run from 201 in the order the
	/// sink helper sets its delegates.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("FE72A851-5093-42A6-9C72-1A209F2E790B"), SuppressUnmanagedCodeSecurity]
	public interface IRMReportEngineEvents
	{
		/// <summary>
		/// fileName, saved and handled are in/out, so a handler can change the file name and report
		/// back through saved and handled. saveAs is input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
		void OnDesignerSaveReport([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName, [In] bool saveAs, [In, Out] ref bool saved, [In, Out] ref bool handled);

		/// <summary>
		/// args is passed in only, as a VARIANT. result and handled are written back, so a handler
		/// can supply a function's result and mark the call as handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void OnUserFunction([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object args, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object result, [In, Out] ref bool handled);

		/// <summary>
		/// value comes in holding whatever the engine passed, and a handler may replace it. In the
		/// Events example, a name missing from the table leaves "(unset)" as it was passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
		void OnGetValue([In, MarshalAs(UnmanagedType.BStr)] string name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// TxMouseButton has no named members, so button holds the engine's raw number and must be
		/// compared by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
		void OnObjectClick([In, MarshalAs(UnmanagedType.Interface)] IRMView view, [In] TxMouseButton button, [In, Out] ref bool handled);

		/// <summary>
		/// text is in/out, so a handler can rewrite the text the view is about to print.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
		void OnBeforePrint([In, MarshalAs(UnmanagedType.Interface)] IRMView view, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string text);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
		void OnAfterPrint([In, MarshalAs(UnmanagedType.Interface)] IRMView view);

		/// <summary>
		/// print is in/out; the engine passes its current value and reads back what the handler
		/// leaves in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
		void OnBeforePrintBand([In, MarshalAs(UnmanagedType.Interface)] IRMBand band, [In, Out] ref bool print);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
		void OnDesignerNewReport([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
		void OnDesignerLoadReport([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName, [In, Out] ref bool handled);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
		void OnDesignerAfterLoadReport();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
		void OnAfterExportReport([In, MarshalAs(UnmanagedType.BStr)] string fileName);
	}

	/// <summary>
	/// Each delegate repeats the parameters of its interface method without the marshalling
	/// attributes. Parameters that are ref there stay ref here, so a handler's assignment reaches
	/// the caller's variable.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnDesignerSaveReportEventHandler(ref string fileName, bool saveAs, ref bool saved, ref bool handled);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnUserFunctionEventHandler(string name, object args, ref object result, ref bool handled);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnGetValueEventHandler(string name, ref object value);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnObjectClickEventHandler(IRMView view, TxMouseButton button, ref bool handled);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnBeforePrintEventHandler(IRMView view, ref string text);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnAfterPrintEventHandler(IRMView view);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnBeforePrintBandEventHandler(IRMBand band, ref bool print);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnDesignerNewReportEventHandler(ref string fileName);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnDesignerLoadReportEventHandler(ref string fileName, ref bool handled);

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler();

	[ComVisible(false)]
	public delegate void IRMReportEngineEvents_OnAfterExportReportEventHandler(string fileName);

	/// <summary>
	/// The engine's events as .NET events. ComEventInterface names the source interface and the
	/// provider that the runtime creates, with the engine object as container, when a caller adds
	/// a handler to one of these events on a COM object.
	/// </summary>
	[ComEventInterface(typeof(IRMReportEngineEvents), typeof(IRMReportEngineEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IRMReportEngineEvents_Event
	{
		event IRMReportEngineEvents_OnDesignerSaveReportEventHandler OnDesignerSaveReport;
		event IRMReportEngineEvents_OnUserFunctionEventHandler OnUserFunction;
		/// <summary>
		/// Program.cs adds its handler to this event through StubEngine.Events, and the provider
		/// forwards the add to add_OnGetValue.
		/// </summary>
		event IRMReportEngineEvents_OnGetValueEventHandler OnGetValue;
		event IRMReportEngineEvents_OnObjectClickEventHandler OnObjectClick;
		event IRMReportEngineEvents_OnBeforePrintEventHandler OnBeforePrint;
		event IRMReportEngineEvents_OnAfterPrintEventHandler OnAfterPrint;
		event IRMReportEngineEvents_OnBeforePrintBandEventHandler OnBeforePrintBand;
		event IRMReportEngineEvents_OnDesignerNewReportEventHandler OnDesignerNewReport;
		event IRMReportEngineEvents_OnDesignerLoadReportEventHandler OnDesignerLoadReport;
		event IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler OnDesignerAfterLoadReport;
		event IRMReportEngineEvents_OnAfterExportReportEventHandler OnAfterExportReport;
	}
}
