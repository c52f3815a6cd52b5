// The library's example: a grid and a data control with the handlers a program adds. No control
// can be hosted here, so it does the controls' part itself: it calls each wrapper's event
// multicaster as the control calls the sink that CreateSink connects, and prints what comes back.
using System;
using System.Windows.Forms;
using ADODB;
using AxMSAdodcLib;
using AxMSDataGridLib;

class Example {
    class RecordSource : msdatasrc.DataSource {
    }

    static void Main() {
        using (AxDataGrid grid = new AxDataGrid())
        using (AxAdodc adodc = new AxAdodc()) {
            grid.DataSource = new RecordSource();
            grid.BeforeDelete += (sender, e) => {
                Console.WriteLine("BeforeDelete handler: sender " + sender.GetType().Name + ", cancel " + e.cancel + "; cancelling");
                e.cancel = -1;
            };
            adodc.WillMove += (sender, e) => {
                Console.WriteLine("WillMove handler: sender " + sender.GetType().Name + ", reason " + e.adReason + "; cancelling");
                e.adStatus = EventStatusEnum.adStatusCancel;
            };

            short cancel = 0;
            new AxDataGridEventMulticaster(grid).BeforeDelete(ref cancel);
            Console.WriteLine("The grid reads back cancel " + cancel);

            EventStatusEnum adStatus = EventStatusEnum.adStatusOK;
            new AxAdodcEventMulticaster(adodc).WillMove(EventReasonEnum.adRsnMoveNext, ref adStatus, null);
            Console.WriteLine("The data control reads back adStatus " + adStatus);

            Console.WriteLine("The grid keeps its DataSource: " + (grid.DataSource is RecordSource));
            try {
                Console.WriteLine(grid.Caption);
            }
            catch (AxHost.InvalidActiveXStateException e) {
                Console.WriteLine("No control attached: " + e);
            }
        }
    }
}
