/*
 * Tests the event provider that turns add and remove calls for grid events into sinks advised on a
 * connection point source. The source raises events either through a typed sink call or by DispId
 * with an argument array. The tests check that each event reaches only its own handlers, and that
 * ref values written by handlers come back to the raiser. Raising an event that has no handler
 * does nothing, and removing a handler unadvises only that handler's sink.
 */
using System.Collections.Generic;
using MSDataGridLib;
using Stubs;
using Xunit;

public class DataGridEventsTests {
    /// <summary>
    /// xUnit builds a new test class instance for each test, so every test starts with a fresh
    /// source and an empty seen list.
    /// </summary>
    private readonly ConnectionPointSource grid = new ConnectionPointSource(typeof(DDataGridEvents));
    private readonly List<string> seen = new List<string>();

    [Fact]
    public void HandlersGetTheGridsCallsAndTheGridReadsBackWhatTheySet() {
        // Each add call on the provider advises a sink on the grid; raising an event calls every
        // advised sink.
        DDataGridEvents_Event events = new DDataGridEvents_EventProvider(grid);
        events.add_BeforeUpdate((ref short Cancel) => Cancel = -1);
        events.add_RowColChange((ref object LastRow, short LastCol) => {
            seen.Add("RowColChange " + LastRow + " " + LastCol);
            LastRow = 9;
        });
        events.add_Scroll((ref short Cancel) => Cancel = -1);

        short cancel = 0;
        object lastRow = 4;
        grid.Raise<DDataGridEvents>(sink => sink.BeforeUpdate(ref cancel));
        // The handler first records the incoming values "4 2" and then writes 9 into LastRow,
        // which the raiser reads back.
        grid.Raise<DDataGridEvents>(sink => sink.RowColChange(ref lastRow, 2));
        // The grid calls its sinks by DispId; Scroll is 220 in the events' 200 to 222 sequence.
        object[] scrollArgs = { (short)0 };
        grid.Raise<DDataGridEvents>(220, scrollArgs);

        Assert.Equal(-1, cancel);
        Assert.Equal(9, lastRow);
        // When raised by DispId, the handler's ref write lands back in the argument array itself.
        Assert.Equal((short)-1, scrollArgs[0]);
        Assert.Equal(new[] { "RowColChange 4 2" }, seen);
    }

    [Fact]
    public void AnEventWithNoHandlerIsDroppedAndARemoveUnadvisesOnlyItsOwnSink() {
        DDataGridEvents_Event events = new DDataGridEvents_EventProvider(grid);
        DDataGridEvents_ClickEventHandler first = () => seen.Add("first Click");
        // Removing a handler that was never added, before any sink exists, changes nothing and
        // does not throw.
        events.remove_Click(first);
        events.add_Change(() => seen.Add("Change"));
        events.add_Click(first);
        events.add_Click(() => seen.Add("second Click"));

        short cancel = 0;
        // BeforeDelete has no handler, so cancel keeps its 0.
        grid.Raise<DDataGridEvents>(sink => sink.BeforeDelete(ref cancel));
        // Only the sink for first is unadvised, so the second Click handler still runs.
        events.remove_Click(first);
        grid.Raise<DDataGridEvents>(sink => sink.Click());
        grid.Raise<DDataGridEvents>(sink => sink.Change());

        Assert.Equal(0, cancel);
        Assert.Equal(new[] { "second Click", "Change" }, seen);
    }
}
