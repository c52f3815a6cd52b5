/*
 * Handler signature for KeyUp; KeyCode is by ref and Shift by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
}
