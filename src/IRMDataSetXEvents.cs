/*
 * Defines the COM source interface through which the engine walks a data set the caller supplies.
 * It also defines one delegate per method, and the .NET event interface that exposes those
 * delegates as events. The engine moves a cursor with OnFirst, OnNext and OnPrior, asks OnCheckEof
 * whether the cursor has run past the end, and pulls each field through OnGetFieldValue or
 * OnGetFieldDisplayText. Handlers answer by assigning to their ref parameters. The event
 * interface's ComEventInterface attribute ties these delegates to the provider that advises the
 * engine.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine
{
	/// <summary>
	/// Dispatch-only source interface through which the engine walks a data set fed by the caller.
	/// The engine's own DispIds are not in these files: these run from 201 in the order the sink
	/// helper sets its delegates.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2F8E1EB7-8423-4221-8D79-D1D37B3596F9"), SuppressUnmanagedCodeSecurity]
	public interface IRMDataSetXEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
		void OnInit();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void OnFirst();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
		void OnPrior();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
		void OnNext();

		/// <summary>
		/// eof is in/out, so the engine's value reaches the handler and the handler's assignment
		/// goes back to the engine. If no handler assigns it, the engine gets back exactly what it
		/// passed, true included.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
		void OnCheckEof([In, Out] ref bool eof);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
		void OnGetFieldList();

		/// <summary>
		/// value is a VARIANT passed by reference, so a handler may return any boxed type, such as
		/// an int or a string. The engine reads it for the field at the cursor's current row.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
		void OnGetFieldValue([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
		void OnGetFieldDisplayText([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object text);
	}

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnInitEventHandler();

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnFirstEventHandler();

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnPriorEventHandler();

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnNextEventHandler();

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnCheckEofEventHandler(ref bool eof);

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnGetFieldListEventHandler();

	/// <summary>
	/// The ref object keeps the in/out VARIANT, so a handler's assignment reaches the variable the
	/// caller passed.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnGetFieldValueEventHandler(string fieldName, ref object value);

	[ComVisible(false)]
	public delegate void IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler(string fieldName, ref object text);

	/// <summary>
	/// The data-set events as .NET events; ComEventInterface names the provider that the runtime
	/// creates for them.
	/// </summary>
	[ComEventInterface(typeof(IRMDataSetXEvents), typeof(IRMDataSetXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IRMDataSetXEvents_Event
	{
		event IRMDataSetXEvents_OnInitEventHandler OnInit;
		event IRMDataSetXEvents_OnFirstEventHandler OnFirst;
		event IRMDataSetXEvents_OnPriorEventHandler OnPrior;
		event IRMDataSetXEvents_OnNextEventHandler OnNext;
		event IRMDataSetXEvents_OnCheckEofEventHandler OnCheckEof;
		event IRMDataSetXEvents_OnGetFieldListEventHandler OnGetFieldList;
		event IRMDataSetXEvents_OnGetFieldValueEventHandler OnGetFieldValue;
		event IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler OnGetFieldDisplayText;
	}
}
