/*
 * Handler signature for ButtonClick, taking a column index by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_ButtonClickEventHandler([In] short ColIndex);
}
