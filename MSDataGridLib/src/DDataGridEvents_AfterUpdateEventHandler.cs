/*
 * Parameterless managed handler signature for AfterUpdate, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_AfterUpdateEventHandler();
}
