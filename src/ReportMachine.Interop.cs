/*
 * Declares three COM interfaces through which managed code drives report objects that live in an
 * unmanaged component: a shape view, a stretchable view and a subreport view. Each is a dual
 * interface identified by its GUID, so a COM pointer reaches managed code as a runtime callable
 * wrapper, and casting that wrapper to one of these types performs QueryInterface for the matching
 * IID. All three start with the same geometry, text, named-property, name, frame and data-field
 * members, and IRMShapeView adds pen and shape members at its end. Vtable calls bind to slots in
 * declaration order, so members must not be reordered, inserted or removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine {
    /// <summary>
    /// A cast to this type succeeds only when the object answers QueryInterface for this GUID, and
    /// otherwise throws InvalidCastException. SuppressUnmanagedCodeSecurity skips the code access
    /// security stack walk on each call, which matters only on runtimes that perform that check.
    /// </summary>
    [ComImport]
    [Guid("DB7260B0-8D9C-41B4-83CB-2749E9938A99")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    [SuppressUnmanagedCodeSecurity]
    public interface IRMShapeView : IRMReportView {
        /// <summary>
        /// The runtime does not put inherited interface members into a ComImport vtable, so every
        /// member used through this type is declared here. SetBounds comes first and so takes the
        /// first slot after the IUnknown and IDispatch methods. It sets all four bounds in one
        /// cross-boundary call, where the four property setters below would take four calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        /// <summary>
        /// A property's getter and setter share one DispId, as automation property get and put do.
        /// Through the vtable they are two consecutive slots, getter first, so the accessor order
        /// also matters.
        /// </summary>
        [DispId(203)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set; }
        [DispId(204)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set; }
        [DispId(205)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            [param: In]
            set; }
        [DispId(206)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            [param: In]
            set; }
        /// <summary>
        /// Text crosses as a BSTR. The marshaler converts the returned BSTR to a managed string and
        /// frees it, and the setter builds a temporary BSTR from the value passed in.
        /// </summary>
        [DispId(207)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// IndexerName makes this indexer appear in metadata as get_Prop and set_Prop, while C#
        /// callers still write view["name"]. The returned VARIANT is unwrapped to a boxed managed
        /// value: for example, VT_I4 arrives as int and VT_EMPTY as null. A value assigned must be
        /// convertible to a VARIANT, or the call fails before reaching the component.
        /// </summary>
        [IndexerName("Prop")]
        [DispId(208)]
        object this[[In] [MarshalAs(UnmanagedType.BStr)] string aPropName] { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set; }
        [DispId(209)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// DispId 201 is declared after 209. Late-bound callers use the DispId and vtable callers
        /// use the position, so this member keeps its place here despite the lower number. The bool
        /// is marshaled as a VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void SetFrameVisible([In] bool Value);
        /// <summary>
        /// The color is a plain 32-bit integer, and nothing here converts from a managed color
        /// type, so callers pass the already encoded value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void SetFrameColor([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void SetFrameWidth([In] int Value);
        /// <summary>
        /// This member is read-only. The VARIANT it returns is unwrapped to a plain object; when
        /// that VARIANT holds an interface pointer, the object is an untyped wrapper that callers
        /// cast before use.
        /// </summary>
        [DispId(212)]
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; }
        /// <summary>
        /// Like SetFrameVisible, this bool is marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(301)]
        bool TextOnly { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set; }
        [DispId(302)]
        int FillColor { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In]
            set; }
        /// <summary>
        /// DataField carries DispId 307 but is declared before 303 through 306, so its vtable slot
        /// follows FillColor rather than the frame getters.
        /// </summary>
        [DispId(307)]
        string DataField { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// Each frame getter returns the component's IRMFrameLine for one edge, as an interface
        /// pointer wrapped for managed use. There is no setter, so an edge's frame line cannot be
        /// replaced through this interface.
        /// </summary>
        [DispId(303)]
        IRMFrameLine LeftFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(304)]
        IRMFrameLine TopFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(305)]
        IRMFrameLine RightFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(306)]
        IRMFrameLine BottomFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        /// <summary>
        /// Members numbered 401 to 403 exist only on IRMShapeView and follow all the shared
        /// members. That keeps every shared slot at the same position as in the other two
        /// interfaces.
        /// </summary>
        [DispId(402)]
        int PenColor { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(402)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(402)]
            [param: In]
            set; }
        [DispId(403)]
        int PenWidth { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(403)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(403)]
            [param: In]
            set; }
        /// <summary>
        /// Shape has the lowest DispId of its group, 401, yet is declared last, so its getter and
        /// setter occupy the final two vtable slots.
        /// </summary>
        [DispId(401)]
        TxRMShapeType Shape { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(401)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(401)]
            [param: In]
            set; }
    }
    /// <summary>
    /// This interface declares the same members in the same order as the shared part of
    /// IRMShapeView, under a different IID. Casting a wrapper to this type queries for this GUID
    /// whether or not the object already answered for another of these interfaces.
    /// </summary>
    [ComImport]
    [Guid("26559769-2A6F-4DF2-852E-74F7961DD81E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    [SuppressUnmanagedCodeSecurity]
    public interface IRMStretcheableView : IRMReportView {
        /// <summary>
        /// The shared members are repeated rather than inherited from IRMReportView because
        /// inherited members get no slots in a ComImport vtable. This list must therefore keep the
        /// same order as in IRMShapeView.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        [DispId(203)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set; }
        [DispId(204)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set; }
        [DispId(205)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            [param: In]
            set; }
        [DispId(206)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            [param: In]
            set; }
        /// <summary>
        /// Text is marshaled as a BSTR in both directions, the same as on IRMShapeView.
        /// </summary>
        [DispId(207)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// The named-property indexer is exposed as Prop in metadata and exchanges its values as
        /// VARIANTs, exactly as on IRMShapeView.
        /// </summary>
        [IndexerName("Prop")]
        [DispId(208)]
        object this[[In] [MarshalAs(UnmanagedType.BStr)] string aPropName] { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set; }
        [DispId(209)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// SetFrameVisible keeps its position after Name despite DispId 201. Moving it would shift
        /// every later vtable slot.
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
        /// DelphiObject is read-only and returns an untyped object unwrapped from a VARIANT.
        /// </summary>
        [DispId(212)]
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; }
        [DispId(301)]
        bool TextOnly { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set; }
        [DispId(302)]
        int FillColor { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In]
            set; }
        /// <summary>
        /// DataField is declared ahead of the frame getters, matching IRMShapeView, so both
        /// interfaces agree slot for slot up to this point.
        /// </summary>
        [DispId(307)]
        string DataField { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// The four frame getters are read-only and return IRMFrameLine wrappers, one per edge.
        /// </summary>
        [DispId(303)]
        IRMFrameLine LeftFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(304)]
        IRMFrameLine TopFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(305)]
        IRMFrameLine RightFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        /// <summary>
        /// This interface ends with BottomFrame, so anything added later must go after it to leave
        /// existing slots unchanged.
        /// </summary>
        [DispId(306)]
        IRMFrameLine BottomFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
    }
    /// <summary>
    /// This interface has the same member list and order as IRMStretcheableView, and only the GUID
    /// differs. The different order of its attributes has no effect on the interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    [Guid("F4B1FF66-E7EB-4E28-B68B-B72A8AB3F78B")]
    [SuppressUnmanagedCodeSecurity]
    public interface IRMSubReportView : IRMReportView {
        /// <summary>
        /// SetBounds again takes the first slot after IDispatch, since the base interface
        /// contributes no slots here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);
        [DispId(203)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set; }
        [DispId(204)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(204)]
            [param: In]
            set; }
        [DispId(205)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            [param: In]
            set; }
        [DispId(206)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            [param: In]
            set; }
        [DispId(207)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// The named-property indexer is exposed as Prop and exchanges VARIANT values, as in the
        /// other two interfaces.
        /// </summary>
        [IndexerName("Prop")]
        [DispId(208)]
        object this[[In] [MarshalAs(UnmanagedType.BStr)] string aPropName] { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set; }
        [DispId(209)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// SetFrameVisible takes a VARIANT_BOOL and is placed by position, not by its DispId 201.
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
        /// DelphiObject returns a VARIANT unwrapped to an untyped object, which callers cast before
        /// use.
        /// </summary>
        [DispId(212)]
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(212)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; }
        [DispId(301)]
        bool TextOnly { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set; }
        [DispId(302)]
        int FillColor { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            [param: In]
            set; }
        /// <summary>
        /// DataField precedes the frame getters here too, keeping the slot layout identical to the
        /// other two interfaces.
        /// </summary>
        [DispId(307)]
        string DataField { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(307)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(303)]
        IRMFrameLine LeftFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(304)]
        IRMFrameLine TopFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        [DispId(305)]
        IRMFrameLine RightFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(305)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
        /// <summary>
        /// BottomFrame is the last member of this interface, and its getter returns an IRMFrameLine
        /// wrapper.
        /// </summary>
        [DispId(306)]
        IRMFrameLine BottomFrame { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(306)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; }
    }
}
