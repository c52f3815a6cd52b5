/*
 * Managed handler signature for AfterColUpdate, taking the column index by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_AfterColUpdateEventHandler(short ColIndex);
}
