/*
 * Handler signature for BeforeColEdit; only Cancel is passed back by reference.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_BeforeColEditEventHandler([In] short ColIndex, [In] short KeyAscii, ref short Cancel);
}
