/*
 * Managed handler signature for AfterColEdit, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_AfterColEditEventHandler([In] short ColIndex);
}
