/*
 * Handler signature for BeforeUpdate; Cancel is by ref so handlers can set it.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_BeforeUpdateEventHandler(ref short Cancel);
}
