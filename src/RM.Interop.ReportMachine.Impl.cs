/*
 * Declares managed views of COM interfaces that a native report engine implements: two
 * report-object views and a dataset wrapper. Each interface carries its native IID in a Guid
 * attribute, so the runtime reaches it on a COM object through QueryInterface, and each member is
 * routed to the native object by its vtable slot or its DispId. The two view interfaces repeat a
 * shared block of geometry, text, frame and data members under the same DispIds, then add their
 * own members.
 */
namespace RM.Interop.ReportMachine
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System;


    /// <summary>
    /// The runtime matches this IID against the native type library when casting a COM object to
    /// this interface, so the Guid must stay exactly as the native side defines it. Without an
    /// InterfaceType attribute a ComImport interface is dual, so member order here sets the vtable
    /// slots after IDispatch, and reordering members would call the wrong native method.
    /// SuppressUnmanagedCodeSecurity drops the per-call stack walk for the unmanaged-code
    /// permission.
    /// </summary>
    [ComImport, Guid("B551361A-1A63-45b4-BA84-552C853C8A82"),
     TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), SuppressUnmanagedCodeSecurity]
    public interface IRMCheckBoxView : IRMReportView
    {
        /// <summary>
        /// The base interface's members are declared again here because the CLR builds a COM
        /// interface's vtable only from its own declarations, not from interfaces it derives from.
        /// SetBounds moves and sizes the object in one call instead of four separate property
        /// writes.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        /// <summary>
        /// Left, Top, Width and Height share DispIds 0xcb to 0xce with the same members in
        /// IRMCustomMemoView, so late-bound callers address either view the same way.
        /// </summary>
        [DispId(0xcb)]
        int Left { [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] [param: In] set; }
        [DispId(0xcc)]
        int Top { [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xcd)]
        int Width { [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xce)]
        int Height { [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Strings cross the boundary as BSTRs, which the marshaler allocates and frees on each get
        /// or set.
        /// </summary>
        [DispId(0xcf)]
        string Text { [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// IndexerName makes this indexer surface as a property named Prop. It reads or writes any
        /// named property as a VARIANT (UnmanagedType.Struct), so the value's runtime type depends
        /// on the property asked for.
        /// </summary>
        [IndexerName("Prop"), DispId(0xd0)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] { [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0xd1)]
        string Name { [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// bool parameters on COM interface methods marshal as VARIANT_BOOL by default, where true
        /// is -1 rather than 1.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameVisible([In] bool Value);
        /// <summary>
        /// 210 is written in decimal and equals 0xd2, which fills the gap between Name at 0xd1 and
        /// SetFrameWidth at 0xd3.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameColor([In] int Value);
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameWidth([In] int Value);
        /// <summary>
        /// Read-only; the VARIANT comes back as an object whose type is set by the native side.
        /// </summary>
        [DispId(0xd4)]
        object DelphiObject { [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// The members from 0x12d onward are this view's own frame, fill and data-binding settings,
        /// numbered in a separate range from the shared block.
        /// </summary>
        [DispId(0x12d)]
        bool TextOnly { [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x12e)]
        int FillColor { [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x133)]
        string DataField { [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The four frame getters return interface pointers with no setters, so a single side is
        /// changed through the returned IRMFrameLine rather than by assigning a new one.
        /// </summary>
        [DispId(0x12f)]
        IRMFrameLine LeftFrame { [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x130)]
        IRMFrameLine TopFrame { [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x131)]
        IRMFrameLine RightFrame { [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x132)]
        IRMFrameLine BottomFrame { [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x191)]
        int CheckColor { [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x192)]
        TxRMCheckStyle CheckStyle { [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Shares the view block 0xca to 0xd4 and the frame block 0x12d to 0x133 with IRMCheckBoxView.
    /// It then adds text layout and formatting members from 0x192 and 0x1f5 onward, so its vtable
    /// order must mirror the native memo interface, not the checkbox one.
    /// </summary>
    [ComImport, Guid("8291AEAE-DEED-4559-95DA-ECD6783B70D8"),
     TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), SuppressUnmanagedCodeSecurity]
    public interface IRMCustomMemoView : IRMStretcheableView
    {
        /// <summary>
        /// The members inherited from IRMStretcheableView are repeated for the same vtable reason
        /// as in IRMCheckBoxView.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        [DispId(0xcb)]
        int Left { [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xcc)]
        int Top { [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xcd)]
        int Width { [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xce)]
        int Height { [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0xcf)]
        string Text { [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [IndexerName("Prop"), DispId(0xd0)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName] { [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0xd1)]
        string Name { [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameVisible([In] bool Value);
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameColor([In] int Value);
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameWidth([In] int Value);
        /// <summary>
        /// DelphiObject returns the native object as a VARIANT and has no setter.
        /// </summary>
        [DispId(0xd4)]
        object DelphiObject { [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x12d)]
        bool TextOnly { [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x12e)]
        int FillColor { [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x133)]
        string DataField { [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x12f)]
        IRMFrameLine LeftFrame { [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x130)]
        IRMFrameLine TopFrame { [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x131)]
        IRMFrameLine RightFrame { [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x132)]
        IRMFrameLine BottomFrame { [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x192)]
        bool HideZeros { [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x1f6)]
        TxRMHAlign HAlign { [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)] [param: In] set; }
        [DispId(0x1f7)]
        TxRMVAlign VAlign { [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)] [param: In] set; }
        /// <summary>
        /// Highlight is get-only, so its settings are changed through the returned IRMHighlight
        /// object.
        /// </summary>
        [DispId(0x1f8)]
        IRMHighlight Highlight { [DispId(0x1f8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1f9)]
        bool AutoWidth { [DispId(0x1f9), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f9)] [param: In] set; }
        [DispId(0x1fa)]
        bool DBFieldOnly { [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x1fb)]
        bool AllowHTMLTag { [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// CharSpacing and LineSpacing are plain ints passed through unchanged; their units come
        /// from the native engine.
        /// </summary>
        [DispId(0x1fc)]
        int CharSpacing { [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x1fd)]
        int LineSpacing { [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// WordWrap, WordBreak and CharWrap are three separate flags that the native object reads
        /// on its own side.
        /// </summary>
        [DispId(0x1fe)]
        bool WordWrap { [DispId(0x1fe), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fe)] [param: In] set; }
        [DispId(0x1ff)]
        bool WordBreak { [DispId(0x1ff), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1ff), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x200)]
        bool CharWrap { [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DisplayFormat travels as a BSTR like Text and DataField.
        /// </summary>
        [DispId(0x201)]
        string DisplayFormat { [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Font has the lowest DispId of this interface's own members (0x1f5) but is declared last,
        /// so its vtable slot is the final one. Only the DispId ties it to the late-bound name.
        /// </summary>
        [DispId(0x1f5)]
        IRMFont Font { [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Stands alone rather than deriving from a view interface, and has no setters. Its three
    /// methods occupy the vtable slots after IDispatch in the order declared.
    /// </summary>
    [ComImport, Guid("4F4D8D65-FE61-4628-A844-84CA87EB2712"),
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), SuppressUnmanagedCodeSecurity]
    public interface IRMDataSetX
    {
        /// <summary>
        /// Field name and alias are passed as VARIANTs rather than BSTRs, so the callee receives
        /// whatever type the caller boxes. aIsBlobField marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void AddFieldDef([In, MarshalAs(UnmanagedType.Struct)] object aFieldName, [In, MarshalAs(UnmanagedType.Struct)] object aFieldAlias, [In] bool aIsBlobField);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void Init();
        /// <summary>
        /// The engine is passed as a COM interface pointer (UnmanagedType.Interface), so the native
        /// side gets the report object's COM identity rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void SetParentReport([MarshalAs(UnmanagedType.Interface), In] RMReportEngine aReport);
    }
}
