namespace RM.Interop.ReportMachine
{
	/// <summary>
	/// The engine's numbers for this type are not in these files: callers pass the engine's number
	/// as this type.
	/// </summary>
	public enum TxRMCheckStyle
	{
	}
}
