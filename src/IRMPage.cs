/*
 * Declares a dual COM interface with no base interface. Its two factory methods take an enum value
 * and return the created item as a COM interface pointer, which the runtime wraps for the caller.
 */
namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

[ComImport, Guid("9DC4F8B8-8780-47FA-A79A-9FECCB5AD8E1"), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), SuppressUnmanagedCodeSecurity]
public interface IRMPage
{
  [DispId(201)]
  int Count { [DispId(201)] get; }
  
  [DispId(202)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IRMView AddReportObject([In] TxRMObjectType aObjectType);
  
  [DispId(203)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IRMBand AddBand([In] TxRMBandType aBandType);
  
  [DispId(204)]
  bool Visible { [DispId(204)] get; [DispId(204)] [param: In] set; }
}
}
