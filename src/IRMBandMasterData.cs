/*
 * Declares a COM interface through which managed code reads and writes the settings of a report
 * band object held in an unmanaged report engine. The runtime implements every member by
 * forwarding the call to that COM object, so none of them has a managed body. Calls bind either
 * through the vtable, in declaration order, or through IDispatch by the DispId on each member,
 * since the interface is marked dual. The DispIds fall into three groups: 201 to 212 for position,
 * text, name and frame, 301 to 306 for band layout options, and 401 to 413 for data source, column
 * and printing settings.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace RM.Interop.ReportMachine
{
  /// <summary>
  /// ComImport means the runtime wraps an existing COM object rather than creating a managed one,
  /// and the Guid must match the native interface ID or the cast from the wrapper fails.
  /// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk on each call. For
  /// a ComImport interface the vtable is built only from the members declared here, in this order,
  /// so reordering or inserting members shifts every later slot.
  /// </summary>
  [ComImport, SuppressUnmanagedCodeSecurity,
  Guid("1C331ADD-9999-4B92-82A1-2A75851E862F"),
  TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IRMBandMasterData : IRMBand
  {
    /// <summary>
    /// All four values go to the native object in one call, so the band is repositioned once rather
    /// than through four separate property sets.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(202)]
    void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
    /// <summary>
    /// The getter and setter share DispId 203, which is how IDispatch pairs a property get with its
    /// put; the same pattern holds for every property below.
    /// </summary>
    [DispId(203)]
    int Left
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(203)]
      [param: In]
      set;
    }
    [DispId(204)]
    int Top
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(204)]
      [param: In]
      set;
    }
    [DispId(205)]
    int Width
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(205)]
      [param: In]
      set;
    }
    [DispId(206)]
    int Height
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(206)]
      [param: In]
      set;
    }
    /// <summary>
    /// Strings cross as BSTRs, so the native side allocates on get and the marshaller frees them; a
    /// null managed string is passed as a null BSTR.
    /// </summary>
    [DispId(207)]
    string Text
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(207)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// IndexerName makes this indexer appear as a property called Prop, reached by a property name
    /// string, and its value crosses as a VARIANT, so any type the native side accepts can be
    /// passed, for example band.Prop["Name"].
    /// </summary>
    [IndexerName("Prop"), DispId(208)]
    object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName]
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(208)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    [DispId(209)]
    string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(209)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(209)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// This is declared after Name although its DispId, 201, is the lowest, and the vtable follows
    /// declaration order, not DispId order, so it must stay at this position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(201)]
    void SetFrameVisible([In] bool Value);
    /// <summary>
    /// The value is a plain 32-bit int, passed to the native object unchanged with no color
    /// conversion on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(210)]
    void SetFrameColor([In] int Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(211)]
    void SetFrameWidth([In] int Value);
    /// <summary>
    /// Read-only: there is no setter, so assigning through this interface does not compile, and the
    /// value comes back as a VARIANT wrapped in an object.
    /// </summary>
    [DispId(212)]
    object DelphiObject
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(212)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
    }
    /// <summary>
    /// Booleans in a COM interface marshal by default as VARIANT_BOOL, where true is -1 and false
    /// is 0, which the marshaller converts on both sides.
    /// </summary>
    [DispId(301)]
    bool AllowSplit
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(301)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(301)]
      [param: In]
      set;
    }
    [DispId(302)]
    bool KeepChild
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(302)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(302)]
      [param: In]
      set;
    }
    [DispId(303)]
    string OutlineText
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(303)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(303)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(304)]
    bool NewPageAfter
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(304)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(304)]
      [param: In]
      set;
    }
    [DispId(305)]
    bool Stretched
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(305)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(305)]
      [param: In]
      set;
    }
    /// <summary>
    /// The child band is referred to by a string value rather than by an interface reference.
    /// </summary>
    [DispId(306)]
    string ChildBand
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(306)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(306)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// The data source is chosen by a string name, so a name the native side cannot match cannot be
    /// caught here at compile time.
    /// </summary>
    [DispId(401)]
    string DataSetName
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(401)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(401)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Columns, ColumnGap and ColumnWidth are plain ints passed through as given; any range check
    /// happens in the native object.
    /// </summary>
    [DispId(402)]
    int Columns
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(402)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(402)]
      [param: In]
      set;
    }
    [DispId(403)]
    int ColumnGap
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(403)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(403)]
      [param: In]
      set;
    }
    [DispId(404)]
    int ColumnWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(404)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(404)]
      [param: In]
      set;
    }
    [DispId(405)]
    bool PrintColumnFirst
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(405)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(405)]
      [param: In]
      set;
    }
    [DispId(406)]
    int LinesPerPage
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(406)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(406)]
      [param: In]
      set;
    }
    [DispId(407)]
    bool AutoAppendBlank
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(407)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(407)]
      [param: In]
      set;
    }
    [DispId(408)]
    bool AppendBlankOnce
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(408)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(408)]
      [param: In]
      set;
    }
    [DispId(409)]
    bool PrintIfEmpty
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(409)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(409)]
      [param: In]
      set;
    }
    /// <summary>
    /// The condition is held as a string and handed to the native side as is; nothing here parses
    /// or checks it.
    /// </summary>
    [DispId(410)]
    string PrintCondition
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(410)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(410)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Like all members here, this one keeps its vtable slot by its position in the file, so new
    /// members belong after the last one.
    /// </summary>
    [DispId(412)]
    bool KeepFooter
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(412)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(412)]
      [param: In]
      set;
    }
    /// <summary>
    /// This is the last vtable slot this interface declares.
    /// </summary>
    [DispId(413)]
    bool KeepTogether
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(413)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(413)]
      [param: In]
      set;
    }
  }
}
