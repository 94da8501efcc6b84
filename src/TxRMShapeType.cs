/*
 * Lists shape kinds as fixed integer codes, with a GUID identifying the enum for interop.
 */
using System.Runtime.InteropServices;


namespace RM.Interop.ReportMachine
{
	[ Guid("59D7BB47-53F0-4B34-ACD4-B9C22DBC97F0") ]
	public enum TxRMShapeType
	{
		/// <summary>
		/// Explicit values pin each integer regardless of member order.
		/// </summary>
		rmskRectangle = 0,
		rmskRoundRectangle = 1,
		rmskEllipse = 2,
		rmskTriangle = 3,
		rmskDiagonal1 = 4,
		rmskDiagonal2 = 5,
		rmskSquare = 6,
		rmskRoundSquare = 7,
		rmskCircle = 8,
		rmHorLine = 9,
		rmRightAndLeft = 10,
		rmTopAndBottom = 11,
		rmVertLine = 12,
	}
}
