namespace StdFormat {

    /// <summary>
    /// Base of IStdDataFormatsDisp. Nothing here calls a member of it, so it declares none.
    /// </summary>
    public interface IDataFormatsDisp {
    }
}
