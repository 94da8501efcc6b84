/*
 * Declares managed views of three COM interfaces from a type library so .NET code can drive
 * report-designer objects: a grid-style page, a conditional highlight and a memo (text) view. No
 * member has a body. Each accessor and method is bound through COM, with arguments marshaled as
 * the attributes say: BSTR for strings, VARIANT for object and interface pointers for returned
 * objects. The page hands out views, bands and its grid. Properties on a view set its layout,
 * text, frame, alignment and font. Nested objects come back as further COM interfaces (IRMView,
 * IRMBand, IRMGrid, IRMFont, IRMFrameLine, IRMHighlight), so callers move through the object graph
 * by following these returned references.
 */
namespace RM.Interop.ReportMachine {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// TypeLibType 4160 combines the Dual and Dispatchable flags, so the object can be called
    /// through its vtable or late-bound through IDispatch using the DispId values. The runtime maps
    /// members of a ComImport interface to vtable slots in declaration order. Reordering, inserting
    /// or removing members here would send calls to the wrong native entry point.
    /// </summary>
    [ComImport()]
    [Guid("4DB2C8C3-EF5C-4BB1-BAE8-0F223D648821")]
    [SuppressUnmanagedCodeSecurity()]
    [TypeLibType(4160)]
    public interface IRMGridPage : IRMReportPage {
        
        /// <summary>
        /// InternalCall on a ComImport interface marks the accessor as having no managed body; the
        /// read is forwarded to the native object.
        /// </summary>
        [DispId(201)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
        }
        
        /// <summary>
        /// Returns the view for an object of the given TxRMObjectType as an IRMView pointer that
        /// the runtime wraps; that wrapper is the caller's reference to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRMView AddReportObject([In] TxRMObjectType aObjectType);
        
        /// <summary>
        /// Works like AddReportObject but takes a TxRMBandType and returns an IRMBand wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRMBand AddBand([In] TxRMBandType aBandType);
        
        [DispId(204)]
        bool Visible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The margins are read-write ints passed by value. The In marker on each setter means the
        /// native side receives a copy and nothing is written back.
        /// </summary>
        [DispId(301)]
        int LeftMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set;
        }
        
        [DispId(302)]
        int TopMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In]
            set;
        }
        
        [DispId(303)]
        int RightMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [param: In]
            set;
        }
        
        [DispId(304)]
        int BottomMargin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Page width, height, bin and orientation have only getters in this interface. ChangePaper
        /// is the one member here that takes new values for them.
        /// </summary>
        [DispId(305)]
        int PageWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            get;
        }
        
        /// <summary>
        /// PageHegith is the read-only counterpart of PageWidth, dispatched through DispId 306.
        /// </summary>
        [DispId(306)]
        int PageHegith {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            get;
        }
        
        [DispId(307)]
        int PageBin {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            get;
        }
        
        [DispId(308)]
        TxRMPrinterOrientation PageOrientation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(308)]
            get;
        }
        
        /// <summary>
        /// Paper size, width, height, bin and orientation are all passed together by value in one
        /// call, because the individual page properties above cannot be assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(309)]
        void ChangePaper([In] int aPaperSize, [In] int aWidth, [In] int aHeight, [In] int aBin, [In] TxRMPrinterOrientation aPageOrientation);

        /// <summary>
        /// Returns the page's grid as a wrapped interface pointer. There is no setter, so the grid
        /// is changed through IRMGrid members rather than replaced.
        /// </summary>
        [DispId(401)]
        IRMGrid Grid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(401)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Holds a color, a condition string and a font, and is returned by IRMMemoView.Highlight. It
    /// carries the same dual and dispatchable flags as the other interfaces.
    /// </summary>
    [ComImport()]
    [Guid("5C973C5C-413C-40CC-B62C-603C4815FC84")]
    [SuppressUnmanagedCodeSecurity()]
    [TypeLibType(4160)]
    public interface IRMHighlight {

        [DispId(201)]
        int Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Condition crosses the boundary as a BSTR in both directions; a null managed string is
        /// marshaled as a null BSTR.
        /// </summary>
        [DispId(202)]
        string Condition {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Font is get-only, so the highlight's font is changed by setting properties on the
        /// returned IRMFont, not by assigning a new one.
        /// </summary>
        [DispId(203)]
        IRMFont Font {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Extends IRMCustomMemoView with members for position, text, frame, alignment, wrapping and
    /// formatting. Declaration order does not follow the DispId numbers: SetFrameVisible (201)
    /// comes after Name (209), and DataField (307) precedes LeftFrame (303). Vtable binding depends
    /// on declaration order, so that order must be kept as it stands.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("EB9D1104-CA83-42BF-86F1-9A1AB5786B16")]
    [SuppressUnmanagedCodeSecurity()]
    public interface IRMMemoView : IRMCustomMemoView {
        
        /// <summary>
        /// Takes left, top, width and height in one call, alongside the individual Left, Top, Width
        /// and Height properties that accept the same values one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        
        [DispId(203)]
        int Left {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set;
        }
        
        [DispId(204)]
        int Top {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set;
        }
        
        [DispId(205)]
        int Width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            [param: In]
            set;
        }
        
        [DispId(206)]
        int Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            [param: In]
            set;
        }
        
        [DispId(207)]
        string Text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the metadata name Prop instead of the default Item. The
        /// key is a property name passed as a BSTR.
        /// </summary>
        [IndexerName("Prop")]
        [DispId(208)]
        object this[[In] [MarshalAs(UnmanagedType.BStr)] string aPropName] {
            // Values travel as VARIANTs (UnmanagedType.Struct on object), so the managed type
            // depends on what the native side returns. For example, a VT_I4 arrives as int and a
            // VT_BSTR as string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(209)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Frame visibility, color and width are set through methods that have no matching getters
        /// in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void SetFrameVisible([In] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void SetFrameColor([In] int Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void SetFrameWidth([In] int Value);
        
        /// <summary>
        /// DelphiObject is read-only and arrives as a VARIANT, unwrapped to whatever managed type
        /// matches the variant's contents.
        /// </summary>
        [DispId(212)]
        object DelphiObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(301)]
        bool TextOnly {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set;
        }
        
        [DispId(302)]
        int FillColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DataField is a read-write BSTR with DispId 307, declared ahead of the frame properties
        /// 303 to 306; its position in the vtable depends on staying here.
        /// </summary>
        [DispId(307)]
        string DataField {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Each side's frame comes back as its own IRMFrameLine wrapper with no setter, so edits go
        /// through the returned object.
        /// </summary>
        [DispId(303)]
        IRMFrameLine LeftFrame {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(304)]
        IRMFrameLine TopFrame {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(305)]
        IRMFrameLine RightFrame {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(306)]
        IRMFrameLine BottomFrame {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(402)]
        bool HideZeros {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(402)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(402)]
            [param: In]
            set;
        }
        
        [DispId(502)]
        TxRMHAlign HAlign {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            [param: In]
            set;
        }
        
        [DispId(503)]
        TxRMVAlign VAlign {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(503)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(503)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Returns the IRMHighlight declared above. It is get-only, so color, condition and font
        /// are changed on that object.
        /// </summary>
        [DispId(504)]
        IRMHighlight Highlight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(504)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(505)]
        bool AutoWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(505)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(505)]
            [param: In]
            set;
        }
        
        [DispId(506)]
        bool DBFieldOnly {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(506)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(506)]
            [param: In]
            set;
        }
        
        [DispId(507)]
        bool AllowHTMLTag {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(507)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(507)]
            [param: In]
            set;
        }
        
        [DispId(508)]
        int CharSpacing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(508)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(508)]
            [param: In]
            set;
        }
        
        [DispId(509)]
        int LineSpacing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(509)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(509)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// WordWrap, WordBreak and CharWrap are separate flags. Each is marshaled as VARIANT_BOOL,
        /// the COM default for bool in interface members.
        /// </summary>
        [DispId(510)]
        bool WordWrap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(510)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(510)]
            [param: In]
            set;
        }
        
        [DispId(511)]
        bool WordBreak {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(511)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(511)]
            [param: In]
            set;
        }
        
        [DispId(512)]
        bool CharWrap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(512)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(512)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DisplayFormat is passed as a BSTR; any format syntax in it is interpreted by the native
        /// object, not by code here.
        /// </summary>
        [DispId(513)]
        string DisplayFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(513)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(513)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Font has DispId 501 here and 203 in IRMHighlight. Both return an IRMFont wrapper, and
        /// neither can be assigned.
        /// </summary>
        [DispId(501)]
        IRMFont Font {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(501)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
