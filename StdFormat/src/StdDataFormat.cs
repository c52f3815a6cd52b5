namespace StdFormat {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates StdDataFormatClass, and it carries both the default
    /// interface and the managed events.
    /// </summary>
    [ComImport]
    [Guid("6C51B910-900B-11D0-9484-00A0C91110ED")]
    [CoClass(typeof(StdDataFormatClass))]
    public interface StdDataFormat : IStdDataFormatDisp, IStdDataFormatEvents_Event {
    }
}
