/*
 * Kinds of data format, numbered from zero for general through six for bytes, and exposed to COM
 * under a fixed Guid.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;

    [Guid("D23CBFF0-9010-11D0-9484-00A0C91110ED")]
    public enum FormatType {
        
        fmtGeneral = 0,
        
        fmtCustom = 1,
        
        fmtPicture = 2,
        
        fmtObject = 3,
        
        fmtCheckbox = 4,
        
        fmtBoolean = 5,
        
        fmtBytes = 6,
    }
}
