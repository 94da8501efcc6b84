namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// Font of a memo view or a highlight, returned by their Font getters.
/// Its IID is not in these files: this Guid is newly generated.
/// </summary>
[ComImport, Guid("D24015E4-BD8B-4FD5-859F-F681A6B6A30B"), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), SuppressUnmanagedCodeSecurity]
public interface IRMFont
{
}
}
