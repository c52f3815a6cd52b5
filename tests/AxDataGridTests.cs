/*
 * Tests the ActiveX wrapper around a data grid. The grid's event multicaster is driven directly,
 * and the tests check that handlers receive the wrapper as sender and that values they leave in
 * ref arguments reach the caller. With no underlying control attached, the tests show that
 * DataSource and the inherited BackColor still work. Every other member tried throws an exception
 * that names it, and the AxAdodc tests reuse the same checking helper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxMSDataGridLib;
using Xunit;

public class AxDataGridTests {
    private class Source : msdatasrc.DataSource {
    }

    /// <summary>
    /// Shared with AxAdodcTests: it requires the exact InvalidActiveXStateException type, and it
    /// requires the member's name to appear somewhere in the exception text.
    /// </summary>
    internal static void AssertThrowsNaming(string member, Action access) {
        AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(access);
        Assert.Contains(member, e.ToString());
    }

    [Fact]
    public void TheMulticasterRaisesTheGridsEventsAndHandsBackWhatHandlersLeave() {
        using (AxDataGrid grid = new AxDataGrid()) {
            AxDataGridEventMulticaster control = new AxDataGridEventMulticaster(grid);
            List<object> senders = new List<object>();
            grid.BeforeDelete += (sender, e) => { senders.Add(sender); e.cancel = -1; };
            // Only lastRow is passed by ref, so the caller sees 9 for it; the 7 written to lastCol
            // never leaves the handler.
            grid.RowColChange += (sender, e) => { senders.Add(sender); e.lastRow = 9; e.lastCol = 7; };

            short cancel = 0;
            object lastRow = 4;
            control.BeforeDelete(ref cancel);
            control.RowColChange(ref lastRow, 2);
            // AfterDelete has no handler, which keeps the sender list at two.
            control.AfterDelete();

            Assert.Equal(-1, cancel);
            Assert.Equal(9, lastRow);
            Assert.Equal(new object[] { grid, grid }, senders);
        }
    }

    [Fact]
    public void BeforeAControlIsAttachedOnlyDataSourceAndTheBaseValuesWork() {
        using (AxDataGrid grid = new AxDataGrid()) {
            Source source = new Source();
            // The grid returns the very object it was given, as Assert.Same checks.
            grid.DataSource = source;
            grid.BackColor = Color.Red;

            Assert.Same(source, grid.DataSource);
            Assert.Equal(Color.Red, grid.BackColor);
            AssertThrowsNaming("Caption", () => grid.Caption.ToString());
            AssertThrowsNaming("AllowAddNew", () => grid.AllowAddNew = true);
            AssertThrowsNaming("ReBind", () => grid.ReBind());
        }
    }

    [Fact]
    public void ShowAboutBoxReachesAboutBox() {
        using (AxDataGrid grid = new AxDataGrid()) {
            // The exception names AboutBox rather than ShowAboutBox, which shows that ShowAboutBox
            // calls through to AboutBox.
            AssertThrowsNaming("AboutBox", () => grid.ShowAboutBox());
        }
    }
}
