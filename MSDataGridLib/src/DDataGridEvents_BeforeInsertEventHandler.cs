/*
 * Handler signature for BeforeInsert; Cancel is by ref so handlers can set it.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_BeforeInsertEventHandler(ref short Cancel);
}
