/*
 * Defines four alignment codes, numbered 0 to 3, for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[Guid("CDE57A46-8B86-11D0-B3C6-00A0C90AEA82")]
	public enum AlignmentConstants {
		dbgLeft = 0,
		dbgRight,
		dbgCenter,
		dbgGeneral
	}
}
