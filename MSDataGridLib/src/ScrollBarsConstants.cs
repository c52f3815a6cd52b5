namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib ScrollBarsConstants Enum.
    /// </summary>
    [Guid("CDE57A4C-8B86-11D0-B3C6-00A0C90AEA82")]
    public enum ScrollBarsConstants
    {
        /// <summary>
        /// The members are implicitly numbered 0 through 4; inserting a member would shift every
        /// later value.
        /// </summary>
        dbgNone,
        dbgHorizontal,
        dbgVertical,
        dbgBoth,
        dbgAutomatic
    }
}
