namespace RM.Interop.ReportMachine
{
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// The engine's coclass interface, passed to SetParentReport and ConnectReport. These files tell
/// only of its events; its class id is not known, so it names no CoClass.
/// Its IID is not in these files: this Guid is newly generated.
/// </summary>
[ComImport, Guid("0335D12C-53F6-4205-9853-5A9B0D933FC6")]
public interface RMReportEngine : IRMReportEngineEvents_Event
{
}
}
