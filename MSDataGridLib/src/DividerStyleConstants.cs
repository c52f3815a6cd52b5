/*
 * Lists the divider line styles as fixed integers; the Guid and explicit values keep each member
 * matching its number across the COM boundary.
 */
namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib DividerStyleConstants Enum.
    /// </summary>
    [Guid("CDE57A4A-8B86-11D0-B3C6-00A0C90AEA82")]
    public enum DividerStyleConstants
    {
        dbgNoDividers = 0,
        dbgBlackLine = 1,
        dbgDarkGrayLine = 2,
        dbgRaised = 3,
        dbgInset = 4,
        dbgUseForeColor = 5,
        dbgLightGrayLine = 6
    }
}
