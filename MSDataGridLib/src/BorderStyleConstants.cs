/*
 * Defines two border codes: no border is 0 and single is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace MSDataGridLib {
	[Guid("CDE57A48-8B86-11D0-B3C6-00A0C90AEA82")]
	public enum BorderStyleConstants {
		dbgNoBorder = 0,
		dbgFixedSingle
	}
}
