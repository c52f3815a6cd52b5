/*
 * Parameterless managed handler signature for DblClick, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_DblClickEventHandler();
}
