/*
 * Handler signature for HeadClick, taking a column index by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_HeadClickEventHandler(short ColIndex);
}
