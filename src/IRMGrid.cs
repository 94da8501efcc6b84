namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// Grid of a grid page, returned by IRMGridPage.Grid.
/// Its IID is not in these files: this Guid is newly generated.
/// </summary>
[ComImport, Guid("BCDA666C-1EC6-4DAD-93E8-F8957842EC88"), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), SuppressUnmanagedCodeSecurity]
public interface IRMGrid
{
}
}
