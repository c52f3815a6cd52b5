namespace StdFormat {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The managed view of IStdDataFormatEvents: each add and remove goes to
    /// IStdDataFormatEvents_EventProvider, which connects one sink per handler.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(IStdDataFormatEvents), typeof(IStdDataFormatEvents_EventProvider))]
    public interface IStdDataFormatEvents_Event {

        void add_Changed(IStdDataFormatEvents_ChangedEventHandler handler);

        void remove_Changed(IStdDataFormatEvents_ChangedEventHandler handler);

        void add_Format(IStdDataFormatEvents_FormatEventHandler handler);

        void remove_Format(IStdDataFormatEvents_FormatEventHandler handler);

        void add_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler);

        void remove_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler);
    }
}
