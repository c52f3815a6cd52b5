/*
 * Tests the event provider for data format events. Each add call advises one sink on a connection
 * point source, and each remove call unadvises one matching sink. Dispose unadvises all sinks.
 * RaiseAll fires Format, UnFormat and Changed in that fixed order, and the tests count or list
 * what handlers recorded. The counts show that a handler added twice gets two sinks. A remove that
 * matches no sink changes nothing, and once the last sink is removed, a later add connects again.
 * The constructor needs a source that exposes connection points.
 */
using System;
using System.Collections.Generic;
using StdFormat;
using Stubs;
using Xunit;

public class StdFormatEventsTests {
    private readonly ConnectionPointSource source = new ConnectionPointSource(typeof(IStdDataFormatEvents));
    private readonly List<string> seen = new List<string>();

    /// <summary>
    /// A minimal StdDataValue, passed only so that handlers can check they received the same
    /// object.
    /// </summary>
    private class DataValue : StdDataValue {
        private object value;
        public void set_Value(ref object pvar) { value = pvar; }
        public object get_Value() { return value; }
    }

    /// <summary>
    /// The fixed order here is what lets the first test expect Format, UnFormat and then Changed.
    /// </summary>
    private void RaiseAll(StdDataValue value) {
        source.Raise<IStdDataFormatEvents>(sink => sink.Format(value));
        source.Raise<IStdDataFormatEvents>(sink => sink.UnFormat(value));
        source.Raise<IStdDataFormatEvents>(sink => sink.Changed());
    }

    [Fact]
    public void HandlersAddedThroughTheProviderGetOnlyTheirOwnEvents() {
        IStdDataFormatEvents_Event events = new IStdDataFormatEvents_EventProvider(source);
        DataValue value = new DataValue();
        // The == operator compares references here, so "True" appears only if the exact object
        // raised reaches the handler.
        events.add_Format(v => seen.Add("Format " + (v == value)));
        events.add_UnFormat(v => seen.Add("UnFormat " + (v == value)));
        events.add_Changed(() => seen.Add("Changed"));

        RaiseAll(value);

        Assert.Equal(new[] { "Format True", "UnFormat True", "Changed" }, seen);
    }

    [Fact]
    public void EachAddIsOneSinkAndEachRemoveUnadvisesOne() {
        IStdDataFormatEvents_Event events = new IStdDataFormatEvents_EventProvider(source);
        IStdDataFormatEvents_ChangedEventHandler handler = () => seen.Add("handler");
        // A remove with no sink list yet, or none left, changes nothing.
        events.remove_Format(v => seen.Add("never added"));
        events.remove_UnFormat(v => seen.Add("never added"));
        events.remove_Changed(handler);
        events.add_Changed(handler);
        // The same delegate added twice gives two sinks, so Changed fires twice and the count
        // becomes 2.
        events.add_Changed(handler);
        // A new lambda is a different delegate from handler, so no sink matches it and nothing is
        // removed.
        events.remove_Changed(() => seen.Add("never added"));
        RaiseAll(null);
        Assert.Equal(2, seen.Count);

        // This removes just one of the two sinks, so the next round adds one entry: 2 becomes 3.
        events.remove_Changed(handler);
        RaiseAll(null);
        Assert.Equal(3, seen.Count);

        // The last remove unadvises and drops the connection point; the next add finds it again.
        events.remove_Changed(handler);
        RaiseAll(null);
        Assert.Equal(3, seen.Count);
        // With no sinks left, this remove does nothing; the following add reconnects and brings
        // the count from 3 to 4.
        events.remove_Changed(handler);
        events.add_Changed(handler);
        RaiseAll(null);
        Assert.Equal(4, seen.Count);
    }

    [Fact]
    public void DisposeUnadvisesEverySink() {
        IStdDataFormatEvents_EventProvider provider = new IStdDataFormatEvents_EventProvider(source);
        provider.add_Format(v => seen.Add("Format"));
        provider.add_Changed(() => seen.Add("Changed"));

        // After Dispose no sink remains, so raising every event records nothing.
        provider.Dispose();
        RaiseAll(null);

        Assert.Empty(seen);
    }

    [Fact]
    public void AContainerWithoutConnectionPointsFailsInTheConstructor() {
        // A plain object offers no connection points, so the constructor fails with
        // InvalidCastException.
        Assert.Throws<InvalidCastException>(() => new IStdDataFormatEvents_EventProvider(new object()));
    }
}
