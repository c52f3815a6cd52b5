namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib SplitSizeModeConstants Enum.
    /// </summary>
    [Guid("CDE57A4D-8B86-11D0-B3C6-00A0C90AEA82")]
    public enum SplitSizeModeConstants
    {
        /// <summary>
        /// Scalable sizes are relative among splits; Exact sizes are fixed widths.
        /// </summary>
        dbgScalable = 0,
        dbgExact = 1
    }
}
