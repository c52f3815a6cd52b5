/*
 * Handler signature for Error; Response is by ref so the handler can set it.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_ErrorEventHandler(short DataError, ref short Response);
}
