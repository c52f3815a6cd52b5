namespace StdFormat {

    /// <summary>
    /// The format object that IStdDataFormatsDisp.Add takes, seen through IDataFormatDisp.
    /// </summary>
    public interface DataFormat : IDataFormatDisp {
    }
}
