/*
 * Declares the outgoing event calls of the data control that AxAdodcEventMulticaster implements,
 * one method per event with the parameters the control passes.
 */
namespace MSAdodcLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The dispinterface the data control raises its events through. Parameters marked ref are
    ///   by reference: what the sink leaves in them goes back to the control.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DAdodcEvents
    {
        /// <summary>
        /// Each Will and Complete method has adStatus by-ref, so a sink can answer with a status.
        /// </summary>
        void WillMove(ADODB.EventReasonEnum adReason, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void MoveComplete(ADODB.EventReasonEnum adReason, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void WillChangeField(int cFields, object Fields, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void FieldChangeComplete(int cFields, object Fields, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void WillChangeRecord(ADODB.EventReasonEnum adReason, int cRecords, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void RecordChangeComplete(ADODB.EventReasonEnum adReason, int cRecords, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void WillChangeRecordset(ADODB.EventReasonEnum adReason, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        void RecordsetChangeComplete(ADODB.EventReasonEnum adReason, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        /// <summary>
        /// The only method with two by-ref parameters; both come back to the control.
        /// </summary>
        void EndOfRecordset(ref bool fMoreData, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset);

        /// <summary>
        /// Only the final flag is by-ref; the other six error values are given to the sink for
        /// reading.
        /// </summary>
        void Error(int ErrorNumber, string Description, int Scode, string Source, string HelpFile, int HelpContext, ref bool fCancelDisplay);

        /// <summary>
        /// The mouse methods have no by-ref parameters, so a sink cannot return anything from them.
        /// </summary>
        void MouseDown(short Button, short Shift, float X, float Y);

        void MouseMove(short Button, short Shift, float X, float Y);

        void MouseUp(short Button, short Shift, float X, float Y);
    }
}
