/*
 * Declares two COM interfaces through which managed code drives bands of a report component,
 * either through the vtable or through IDispatch by DispId. IRMBandGroupHeader extends IRMBand and
 * repeats all of IRMBand's members before adding three of its own. Every member is InternalCall
 * with no managed body, so each call goes straight to the COM object behind the interface. Strings
 * cross as BSTR and untyped values as VARIANT.
 */
namespace RM.Interop.ReportMachine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// A dual interface, so early-bound callers reach members by their declaration order in the
    /// vtable and late-bound callers by DispId. Both must stay in step with the COM object's type
    /// library. SuppressUnmanagedCodeSecurity drops the runtime's unmanaged-code permission demand
    /// on each call.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity, Guid("597C02BE-0461-41B6-9E52-C77768DED396"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IRMBand : IRMView
    {
        /// <summary>
        /// Takes all four coordinates in one call, while Left, Top, Width and Height below each set
        /// one value through its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);

        /// <summary>
        /// A getter and setter share one DispId, and IDispatch tells them apart by the invoke kind,
        /// property get versus property put.
        /// </summary>
        int Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] set; }

        int Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] set; }

        int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] set; }

        int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)] set; }

        /// <summary>
        /// The getter's return is marshalled as a BSTR, so a managed string is copied in and out on
        /// every access.
        /// </summary>
        string Text { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] set; }

        /// <summary>
        /// IndexerName gives this indexer the member name Prop instead of Item. It reads or writes
        /// a value keyed by a property name passed as a BSTR, and the value travels as a VARIANT.
        /// </summary>
        [IndexerName("Prop")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)] [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
            set;
        }

        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)] set; }

        /// <summary>
        /// Declared after Name yet numbered 0xc9, below 0xca for SetBounds, so the DispIds here do
        /// not follow declaration order. Moving a member changes its vtable slot but not its
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void SetFrameVisible([In] bool Value);
        /// <summary>
        /// 210 is written in decimal and equals 0xd2, which fills the gap between Name at 0xd1 and
        /// SetFrameWidth at 0xd3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void SetFrameColor([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void SetFrameWidth([In] int Value);
        /// <summary>
        /// Read-only: only a getter is declared, and it returns a VARIANT.
        /// </summary>
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// From here the DispIds start a second block at 0x12d (301), apart from the 0xc9 to 0xd4
        /// (201 to 212) block above.
        /// </summary>
        bool AllowSplit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] set; }

        bool KeepChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] set; }

        string OutlineText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] set; }

        bool NewPageAfter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] set; }

        bool Stretched { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] set; }

        string ChildBand { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] set; }
    }

    /// <summary>
    /// Inherits IRMBand, yet a ComImport interface gets its vtable only from the members it
    /// declares itself. So the IRMBand members are listed again, in the same order and with the
    /// same DispIds, ahead of the new ones.
    /// </summary>
    [ComImport, SuppressUnmanagedCodeSecurity, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("C57542A3-0E57-4184-8C3B-85234E9259F7")]
    public interface IRMBandGroupHeader : IRMBand
    {
        /// <summary>
        /// Every repeated member must match its IRMBand counterpart exactly. Reordering, dropping
        /// or renumbering one would shift the vtable slots of everything after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void SetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);

        int Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] set; }

        int Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] set; }

        int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] set; }

        int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)] set; }

        string Text { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)] set; }

        [IndexerName("Prop")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string aPropName]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)] [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
            set;
        }

        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void SetFrameVisible([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void SetFrameColor([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void SetFrameWidth([In] int Value);
        object DelphiObject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        bool AllowSplit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)] set; }

        bool KeepChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] set; }

        string OutlineText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)] set; }

        bool NewPageAfter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] set; }

        bool Stretched { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] set; }

        string ChildBand { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] set; }

        /// <summary>
        /// The members that IRMBand lacks start a third DispId block at 0x191 (401) and occupy the
        /// slots after ChildBand.
        /// </summary>
        string GroupCondition { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)] set; }

        /// <summary>
        /// 0x192 (402), and the next property takes 0x193 (403). Any new member belongs after
        /// ReprintOnNewColumn so that existing slots keep their positions.
        /// </summary>
        bool ReprintOnNewPage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)] set; }

        bool ReprintOnNewColumn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)] set; }
    }
}
