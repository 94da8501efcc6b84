namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;

/// <summary>
/// The frame line of one side of a view, styled apart from the frame as a whole.
/// Its IID is not in these files: this Guid is newly generated.
/// </summary>
[ComImport, Guid("35BAD928-3EA0-4EB1-8487-B39458AA9B88"), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), SuppressUnmanagedCodeSecurity]
public interface IRMFrameLine
{
  [DispId(201)]
  bool Visible { [DispId(201)] get; [DispId(201)] [param: In] set; }

  [DispId(202)]
  int Color { [DispId(202)] get; [DispId(202)] [param: In] set; }

  [DispId(203)]
  int Width { [DispId(203)] get; [DispId(203)] [param: In] set; }
}
}
