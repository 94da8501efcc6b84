using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace RM.Interop.ReportMachine
{

    /// <summary>
    /// Binds to an existing COM interface by its GUID; TypeLibType 0x1040 marks it dual and
    /// dispatchable, so calls can go by vtable or by IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x1040)]
    [SuppressUnmanagedCodeSecurity]
    [Guid("51EA12D0-EE4C-4503-97DC-15981DCA77C0")]
    public interface IRMParser
    {
        /// <summary>
        /// The expression string goes out as a BSTR and the result comes back as a VARIANT, so the
        /// caller gets a boxed value whose type depends on the expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Calc([In][MarshalAs(UnmanagedType.BStr)] string aStr);
    }

}
