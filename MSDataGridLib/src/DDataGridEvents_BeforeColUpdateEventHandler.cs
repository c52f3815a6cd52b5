/*
 * Handler signature for BeforeColUpdate; OldValue is a by-ref VARIANT and Cancel a by-ref short.
 */
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[ComVisible(false)]
	public delegate void DDataGridEvents_BeforeColUpdateEventHandler(short ColIndex, [MarshalAs(UnmanagedType.Struct)] ref object OldValue,
		ref short Cancel);
}
