/*
 * Lists the ways the current cell or row can be marked, numbered 0 through 6; a Split's
 * MarqueeStyle property reads and writes these values.
 */
namespace MSDataGridLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib MarqueeStyleConstants Enum.
    /// </summary>
    [Guid("CDE57A4B-8B86-11D0-B3C6-00A0C90AEA82")]
    public enum MarqueeStyleConstants
    {
        dbgDottedCellBorder = 0,
        dbgSolidCellBorder = 1,
        dbgHighlightCell = 2,
        dbgHighlightRow = 3,
        dbgHighlightRowRaiseCell = 4,
        dbgNoMarquee = 5,
        dbgFloatingEditor = 6
    }
}
