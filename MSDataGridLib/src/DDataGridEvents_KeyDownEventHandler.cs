/*
 * Handler signature for KeyDown; KeyCode is by ref and Shift by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
