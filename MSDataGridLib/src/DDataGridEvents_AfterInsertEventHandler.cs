/*
 * Parameterless managed handler signature for AfterInsert, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_AfterInsertEventHandler();
}
