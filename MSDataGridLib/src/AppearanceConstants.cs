/*
 * Defines two appearance codes: flat is 0 and 3D is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[Guid("CDE57A47-8B86-11D0-B3C6-00A0C90AEA82")]
	public enum AppearanceConstants {
		dbgFlat = 0,
		dbg3D
	}
}
