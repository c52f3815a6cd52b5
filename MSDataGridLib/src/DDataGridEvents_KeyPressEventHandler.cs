/*
 * Handler signature for KeyPress; KeyAscii is by ref, so handlers can replace it.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_KeyPressEventHandler(ref short KeyAscii);
}
