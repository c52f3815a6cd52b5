namespace StdFormat {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates StdDataValueClass.
    /// </summary>
    [ComImport]
    [Guid("5DE7A180-91B1-11D0-9484-00A0C91110ED")]
    [CoClass(typeof(StdDataValueClass))]
    public interface StdDataValue : IStdDataValueDisp {
    }
}
