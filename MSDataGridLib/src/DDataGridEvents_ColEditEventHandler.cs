/*
 * Handler signature for ColEdit, taking a column index by value.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_ColEditEventHandler([In] short ColIndex);
}
