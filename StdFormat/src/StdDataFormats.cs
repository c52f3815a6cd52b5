namespace StdFormat {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: creating it creates StdDataFormatsClass.
    /// </summary>
    [ComImport]
    [Guid("99FF4676-FFC3-11D0-BD02-00C04FC2FB86")]
    [CoClass(typeof(StdDataFormatsClass))]
    public interface StdDataFormats : IStdDataFormatsDisp {
    }
}
