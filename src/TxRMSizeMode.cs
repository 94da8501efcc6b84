/*
 * Lists sizing modes as fixed integer codes 0 to 4, identified by a GUID for interop.
 */
using System.Runtime.InteropServices;


namespace RM.Interop.ReportMachine
{
	[ Guid("8818C4B4-3DB7-4650-960B-DA32ABE90226") ]
	public enum TxRMSizeMode
	{
		rmsmClip = 0,
		rmsmCenter = 1,
		rmsmScale = 2,
		rmsmStretch = 3,
		rmsmAutoSize = 4,
	}
}
