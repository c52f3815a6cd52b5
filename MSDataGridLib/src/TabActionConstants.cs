namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib TabActionConstants Enum.
    /// </summary>
    [Guid("CDE57A4E-8B86-11D0-B3C6-00A0C90AEA82")]
    public enum TabActionConstants
    {
        /// <summary>
        /// Values are persisted and sent across COM as integers, so the numbers must stay fixed.
        /// </summary>
        dbgControlNavigation = 0,
        dbgColumnNavigation = 1,
        dbgGridNavigation = 2
    }
}
