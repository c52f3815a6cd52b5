/*
 * Handler signature for ColResize; the column index is by value and Cancel by ref.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_ColResizeEventHandler(short ColIndex, ref short Cancel);
}
