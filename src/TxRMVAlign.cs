/*
 * Lists vertical alignments as codes 0 to 2, with a GUID for interop.
 */
using System.Runtime.InteropServices;


namespace RM.Interop.ReportMachine
{
	[ Guid("9EAB208E-7EB8-436E-89E4-E4230959A5E6") ]
	public enum TxRMVAlign
	{
		rmvTop = 0,
		rmvCenter = 1,
		rmvBottom = 2,
	}
}
