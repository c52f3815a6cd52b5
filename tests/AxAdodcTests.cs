/*
 * Tests the ActiveX wrapper around an ADO data control in two ways. One test calls the event
 * multicaster directly, as the underlying control would. It checks that each event reaches the
 * wrapper's handlers with the wrapper as sender, and that whatever a handler writes into its event
 * arguments comes back through the ref parameters. The other test checks which members work while
 * no underlying control is attached.
 */
using System.Collections.Generic;
using System.Drawing;
using ADODB;
using AxMSAdodcLib;
using Xunit;

public class AxAdodcTests {
    [Fact]
    public void TheMulticasterRaisesTheDataControlsEventsAndHandsBackWhatHandlersLeave() {
        using (AxAdodc adodc = new AxAdodc()) {
            AxAdodcEventMulticaster control = new AxAdodcEventMulticaster(adodc);
            List<object> senders = new List<object>();
            // Each handler records its sender and writes a value into its arguments, so the
            // assertions can see both that it ran and that the value came back out.
            adodc.WillMove += (sender, e) => { senders.Add(sender); e.adStatus = EventStatusEnum.adStatusCancel; };
            adodc.Error += (sender, e) => { senders.Add(sender); e.fCancelDisplay = true; };
            adodc.EndOfRecordset += (sender, e) => { senders.Add(sender); e.fMoreData = true; };

            EventStatusEnum moveStatus = EventStatusEnum.adStatusOK;
            EventStatusEnum endStatus = EventStatusEnum.adStatusOK;
            bool cancelDisplay = false;
            bool moreData = false;
            // The status starts as adStatusOK, so reading adStatusCancel afterwards proves the
            // handler's write was copied back into the ref argument.
            control.WillMove(EventReasonEnum.adRsnMoveNext, ref moveStatus, null);
            control.Error(-1, "failed", -1, "source", "", 0, ref cancelDisplay);
            control.EndOfRecordset(ref moreData, ref endStatus, null);
            // MoveComplete has no handler, so raising it must add nothing; that is why only three
            // senders are expected.
            control.MoveComplete(EventReasonEnum.adRsnMoveNext, null, ref endStatus, null);

            Assert.Equal(EventStatusEnum.adStatusCancel, moveStatus);
            Assert.True(cancelDisplay);
            Assert.True(moreData);
            Assert.Equal(new object[] { adodc, adodc, adodc }, senders);
        }
    }

    [Fact]
    public void BeforeAControlIsAttachedMembersThrowAndBackColorFallsBack() {
        using (AxAdodc adodc = new AxAdodc()) {
            // BackColor is set with no control attached, yet it reads back unchanged.
            adodc.BackColor = Color.Red;

            Assert.Equal(Color.Red, adodc.BackColor);
            // ToString forces the getter to run so that it can throw.
            AxDataGridTests.AssertThrowsNaming("ConnectionString", () => adodc.ConnectionString.ToString());
            AxDataGridTests.AssertThrowsNaming("Recordset", () => adodc.Recordset = null);
            AxDataGridTests.AssertThrowsNaming("AboutBox", () => adodc.ShowAboutBox());
        }
    }
}
