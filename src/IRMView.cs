namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// Base of the report views and bands; AddReportObject returns it, and callers cast it to the view they asked for.
/// Its IID is not in these files: this Guid is newly generated.
/// </summary>
[ComImport, Guid("13BE0A9E-598A-46FC-9842-A727DC2F878F"), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), SuppressUnmanagedCodeSecurity]
public interface IRMView
{
}
}
