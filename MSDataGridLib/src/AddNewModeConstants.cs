/*
 * Defines three add-new modes, numbered 0 to 2, for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[Guid("CDE57A45-8B86-11D0-B3C6-00A0C90AEA82")]
	public enum AddNewModeConstants {
		dbgNoAddNew = 0,
		dbgAddNewCurrent,
		dbgAddNewPending
	}
}
