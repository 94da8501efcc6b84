/*
 * Declares a dual COM interface for another report view kind, laid out like IRMMoneyView up to the
 * four frame-line getters. It then ends with a size-mode property and a method that returns a
 * container as a raw IUnknown. Each call passes straight to the COM object, and the interface
 * keeps no state.
 */
namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// Members are repeated in full because a ComImport interface takes its vtable only from its own
/// declarations, so their order must match the COM type's slot order.
/// </summary>
[ComImport, TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("A3FAA810-A184-4A60-AD15-C262057840B3"), SuppressUnmanagedCodeSecurity]
public interface IRMOleView : IRMReportView
{
  [DispId(202)]
  void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
  
  [DispId(203)]
  int Left { [DispId(203)] get; [DispId(203)] [param: In] set; }
  
  [DispId(204)]
  int Top { [DispId(204)] get; [DispId(204)] [param: In] set; }
  
  [DispId(205)]
  int Width { [DispId(205)] get; [DispId(205)] [param: In] set; }
  
  [DispId(206)]
  int Height { [DispId(206)] get; [DispId(206)] [param: In] set; }
  
  [DispId(207)]
  string Text { [DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(207)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  
  [System.Runtime.CompilerServices.IndexerName("Prop"), DispId(208)]
  object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] { [DispId(208)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(208)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
  
  [DispId(209)]
  string Name { [DispId(209)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(209)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

  [DispId(201)]
  void SetFrameVisible([In] bool Value);

  [DispId(210)]
  void SetFrameColor([In] int Value);

  [DispId(211)]
  void SetFrameWidth([In] int Value);
  
  [DispId(212)]
  object DelphiObject { [DispId(212)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  
  [DispId(301)]
  bool TextOnly { [DispId(301)] get; [DispId(301)] [param: In] set; }
  
  [DispId(302)]
  int FillColor { [DispId(302)] get; [DispId(302)] [param: In] set; }
  
  [DispId(307)]
  string DataField { [DispId(307)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(307)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  
  [DispId(303)]
  IRMFrameLine LeftFrame { [DispId(303)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(304)]
  IRMFrameLine TopFrame { [DispId(304)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(305)]
  IRMFrameLine RightFrame { [DispId(305)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(306)]
  IRMFrameLine BottomFrame { [DispId(306)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  /// <summary>
  /// DispIds are scoped to each interface, so 501 here is SizeMode, while in IRMMoneyView it is
  /// Font.
  /// </summary>
  [DispId(501)]
  TxRMSizeMode SizeMode { [DispId(501)] get; [DispId(501)] [param: In] set; }
  
  /// <summary>
  /// This is a method rather than a property and is marshalled as IUnknown, so the caller gets an
  /// untyped runtime wrapper. Casting it to a specific COM interface triggers a QueryInterface,
  /// which fails if the object does not implement that interface.
  /// </summary>
  [DispId(502)]
  [return: MarshalAs(UnmanagedType.IUnknown)]
  object Get_OleContainer();
}
}
