/*
 * Maps the grid's error names to fixed numeric codes; every member sets its value explicitly, so
 * listing order carries no meaning and the values are not sorted.
 */
namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib ErrorConstants Enum.
    /// </summary>
    [Guid("AC88CF9C-E803-11D0-BCF9-00C04FC2FB86")]
    public enum ErrorConstants
    {
        dbgOutOfMemory = 7,
        dbgSubscriptRange = 9,
        dbgTypeMismatch = 13,
        dbgInvalidPropertyValue = 380,
        dbgInvalidSafeModeProcCall = 680,
        dbgColIndex = 6145,
        dbgSplitIndex = 6244,
        dbgCNotFound = 6147,
        dbgInvBookmark = 6149,
        dbgDataAccess = 6160,
        dbgNoPropNow = 6162,
        dbgBindError = 4097,
        dbgInvRowNum = 6148,
        dbgBadEvent = 6161,
        dbgScrollRange = 6151,
        dbgDelMultRows = 6159,
        dbgDelError = 6155,
        dbgAddError = 6154,
        dbgUpdError = 6153,
        dbgErrorSetCurrent = 6152,
        /// <summary>
        /// The hexadecimal entries run from 0x1b58 (7000) through 0x1b63 (7011), one code each with
        /// no gaps; no value in the enum repeats, so converting a code back to a name is
        /// unambiguous.
        /// </summary>
        dbgNotBookmarkable = 0x1b5c,
        dbgOrphaned = 0x1b58,
        dbgUnknown = 0x1b59,
        dbgMustHaveSplit = 0x1b5a,
        dbgNoMethodNow = 0x1b5b,
        dbgNoRowset = 0x1b5d,
        dbgConvertData = 0x1b5e,
        dbgErrUpdateColumn = 0x1b5f,
        dbgNoCurrentRow = 0x1b60,
        dbgNoRowFound = 0x1b61,
        dbgColReadOnly = 0x1b62,
        dbgActionCanceled = 0x1b63
    }
}
