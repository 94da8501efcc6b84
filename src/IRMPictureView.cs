/*
 * Declares a ComImport interface through which managed code drives an existing COM picture
 * element: position and size, text, named properties, frame lines and the picture source. No
 * member has a managed body. Each InternalCall member is forwarded by the runtime to the COM
 * object, by vtable slot when bound early or by its DispId when called through IDispatch. Strings
 * cross as BSTR, object values as VARIANT, and interface results come back wrapped in runtime
 * callable wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine
{
    /// <summary>
    /// Members of a ComImport interface map to vtable slots in declaration order, so inserting,
    /// removing or reordering members shifts every later slot and misroutes early-bound calls; the
    /// DispIds only keep late-bound calls stable.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x1040)]
    [Guid("730FC464-567D-48B6-8DEC-FABA61F424AD")]
    [SuppressUnmanagedCodeSecurity]

    public interface IRMPictureView : IRMReportView
    {
        /// <summary>
        /// The four Int32 arguments go positionally in the order left, top, width, height, so
        /// swapping two of them changes what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);

        [DispId(203)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(204)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(205)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(206)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(207)]
        string Text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In][param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Other .NET languages see this indexer under the name Prop, while C# callers write
        /// view["name"]; the name travels as a BSTR and the value as a VARIANT, so a string becomes
        /// VT_BSTR and an int VT_I4.
        /// </summary>
        [DispId(208)]
        [IndexerName("Prop")]
        object this [[In][MarshalAs(UnmanagedType.BStr)] string aPropName] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In][param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(209)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; 
            [param: In][param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]set; }

        /// <summary>
        /// Late-bound callers reach this method only by DispId 201, which does not depend on where
        /// the member sits in the vtable order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void SetFrameVisible([In] bool Value);

        /// <summary>
        /// The colour crosses as a plain Int32 with no conversion on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void SetFrameColor([In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void SetFrameWidth([In] int Value);

        /// <summary>
        /// This property is read-only; the VARIANT result is surfaced as object, so callers must
        /// inspect or cast it at runtime.
        /// </summary>
        [DispId(212)]
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]get; }

        /// <summary>
        /// With default COM interop marshaling, bool crosses as VARIANT_BOOL, so true is sent as -1
        /// and false as 0.
        /// </summary>
        [DispId(301)]
        bool TextOnly { [MethodImpl(MethodImplOptions.InternalCall)]get; [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(302)]
        int FillColor { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(307)]
        string DataField { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; 
            [param: In][param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]set; }

        /// <summary>
        /// Each frame accessor returns a COM interface pointer that the runtime wraps in a runtime
        /// callable wrapper, which keeps the COM object referenced until it is released or
        /// collected.
        /// </summary>
        [DispId(303)]
        IRMFrameLine LeftFrame { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

        [DispId(304)]
        IRMFrameLine TopFrame { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }
        
        [DispId(305)]
        IRMFrameLine RightFrame { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

        [DispId(306)]
        IRMFrameLine BottomFrame { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

        [DispId(402)]
        bool PictureCenter { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(403)]
        bool PictureRatio { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(404)]
        bool PictureStretched { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        /// <summary>
        /// The enum value crosses as its underlying integer.
        /// </summary>
        [DispId(405)]
        TxRMBlobType BlobType { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        [DispId(406)]
        TxRMPictureForamt PictureFormat { [MethodImpl(MethodImplOptions.InternalCall)]get; 
            [param: In][MethodImpl(MethodImplOptions.InternalCall)]set; }

        /// <summary>
        /// OLE_HANDLE is carried here as a 32-bit Int32 in both directions.
        /// </summary>
        [DispId(407)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int PictureHandle { [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("stdole.OLE_HANDLE")]get; 
            [param: In][param: ComAliasName("stdole.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]set; }

        /// <summary>
        /// The file name is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        void LoadPictureFromFile([In][MarshalAs(UnmanagedType.BStr)] string aFileName);

        /// <summary>
        /// The data goes as a VARIANT, and aPictureType goes alongside it as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        void SetPicture([In][MarshalAs(UnmanagedType.Struct)] object aPictureData, [In] TxRMPictureType aPictureType);

    }
}
