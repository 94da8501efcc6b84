/*
 * Declares a dual COM interface through which .NET code reads and sets members of an unmanaged
 * report view and calls its methods, each bound to the dispatch ID in its DispId attribute.
 * Strings cross as BSTR and object values as VARIANT. The frame lines, highlight and font come
 * back as COM interface pointers. The interface holds no state of its own, so every get or set is
 * a call into the COM object.
 */
namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// ComImport makes the runtime build the vtable only from the members declared here, in this order,
/// so members also reachable through IRMCustomMemoView are listed again. Reordering or removing one
/// shifts the slots that early-bound calls use.
/// </summary>
[ComImport, TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("F6C2AB83-4A63-4D52-8B11-43B04A857E16"), SuppressUnmanagedCodeSecurity]
public interface IRMMoneyView : IRMCustomMemoView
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
  
  /// <summary>
  /// IndexerName exposes the indexer to COM as a property named Prop, used in C# as view["name"].
  /// The value travels as a VARIANT, so the getter returns a boxed object whose runtime type is set
  /// by the COM side.
  /// </summary>
  [System.Runtime.CompilerServices.IndexerName("Prop"), DispId(208)]
  object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] { [DispId(208)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(208)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
  
  [DispId(209)]
  string Name { [DispId(209)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(209)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

  /// <summary>
  /// DispId 201 sits after 202 to 209 because late-bound calls go by DispId while vtable calls go
  /// by position, so the position, not the number, must stay fixed.
  /// </summary>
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
  
  /// <summary>
  /// The four frame lines, Highlight and Font have only getters, so this interface cannot replace
  /// those sub-objects; callers work with the returned interfaces instead.
  /// </summary>
  [DispId(303)]
  IRMFrameLine LeftFrame { [DispId(303)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(304)]
  IRMFrameLine TopFrame { [DispId(304)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(305)]
  IRMFrameLine RightFrame { [DispId(305)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(306)]
  IRMFrameLine BottomFrame { [DispId(306)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(402)]
  bool HideZeros { [DispId(402)] get; [DispId(402)] [param: In] set; }
  
  [DispId(502)]
  TxRMHAlign HAlign { [DispId(502)] get; [DispId(502)] [param: In] set; }
  
  [DispId(503)]
  TxRMVAlign VAlign { [DispId(503)] get; [DispId(503)] [param: In] set; }
  
  [DispId(504)]
  IRMHighlight Highlight { [DispId(504)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(505)]
  bool AutoWidth { [DispId(505)] get; [DispId(505)] [param: In] set; }
  
  [DispId(506)]
  bool DBFieldOnly { [DispId(506)] get; [DispId(506)] [param: In] set; }
  
  [DispId(507)]
  bool AllowHTMLTag { [DispId(507)] get; [DispId(507)] [param: In] set; }
  
  [DispId(508)]
  int CharSpacing { [DispId(508)] get; [DispId(508)] [param: In] set; }
  
  [DispId(509)]
  int LineSpacing { [DispId(509)] get; [DispId(509)] [param: In] set; }
  
  [DispId(510)]
  bool WordWrap { [DispId(510)] get; [DispId(510)] [param: In] set; }
  
  [DispId(511)]
  bool WordBreak { [DispId(511)] get; [DispId(511)] [param: In] set; }
  
  [DispId(512)]
  bool CharWrap { [DispId(512)] get; [DispId(512)] [param: In] set; }
  
  [DispId(513)]
  string DisplayFormat { [DispId(513)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  
  [DispId(501)]
  IRMFont Font { [DispId(501)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  
  [DispId(601)]
  bool IsTitle { [DispId(601)] get; [DispId(601)] [param: In] set; }
  
  [DispId(602)]
  bool HaveTitle { [DispId(602)] get; [DispId(602)] [param: In] set; }
}
}
