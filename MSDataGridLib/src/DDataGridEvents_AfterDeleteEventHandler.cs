/*
 * Parameterless managed handler signature for AfterDelete, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_AfterDeleteEventHandler();
}
