namespace StdFormat {

    /// <summary>
    /// Base of IStdDataFormatDisp. Nothing here calls a member of it, so it declares none.
    /// </summary>
    public interface IDataFormatDisp {
    }
}
