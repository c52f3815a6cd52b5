/*
 * Day-of-week choices for date formatting: zero defers to the system setting, and one through
 * seven run from Sunday to Saturday.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;

    [Guid("91F625B0-9C13-11D0-9484-00A0C91110ED")]
    public enum FirstDayOfWeek {
        
        fmtDayUseSystem = 0,
        
        fmtSunday = 1,
        
        fmtMonday = 2,
        
        fmtTuesday = 3,
        
        fmtWednesday = 4,
        
        fmtThursday = 5,
        
        fmtFriday = 6,
        
        fmtSaturday = 7,
    }
}
