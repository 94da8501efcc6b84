/*
 * Declares a ComImport interface with eight boolean read-write properties, each pairing a preview
 * button with its visibility. Each accessor repeats its property's DispId, so a get or a set
 * through IDispatch targets that same id, and the runtime picks property-get or property-put.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace RM.Interop.ReportMachine
{

    /// <summary>
    /// Each property takes one getter slot and one setter slot in the order declared, so the eight
    /// properties fill sixteen vtable slots after the IDispatch methods; reordering them breaks
    /// early-bound calls.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x1040)]
    [SuppressUnmanagedCodeSecurity]
    [Guid("2BAA4731-39BD-420D-A2DD-A6BBD843883A")]
    public interface IRMPreviewOptions
    {

        /// <summary>
        /// Values cross as VARIANT_BOOL, so setting true sends -1 and a returned 0 reads as false.
        /// </summary>
        [DispId(201)]
        bool BtnPrintVisible { 
            [MethodImpl(MethodImplOptions.InternalCall)][DispId(201)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(201)]
            [param: In] set;
        }

        [DispId(202)]
        bool BtnLoadVisible { 
            [MethodImpl(MethodImplOptions.InternalCall)][DispId(202)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(202)]
            [param: In] set;
        }
        
        [DispId(203)]
        bool BtnSaveVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(203)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(203)]
            [param: In] set;
        }

        [DispId(204)]
        bool BtnExportVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(204)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(204)] 
            [param: In] set;
        }

        [DispId(205)]
        bool BtnFindVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(205)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(205)] 
            [param: In] set;
        }
        
        [DispId(206)]
        bool BtnEditVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(206)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(206)] 
            [param: In] set;
        }
        
        [DispId(207)]
        bool BtnNavigatorVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(207)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(207)] 
            [param: In] set;
        }

        [DispId(208)]
        bool BtnDesignVisible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(208)]
            get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(208)] 
            [param: In] set;
        }
    }

}
