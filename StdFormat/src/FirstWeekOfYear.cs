/*
 * Rules for which week counts as the first of the year; zero defers to the system setting, like
 * the day-of-week enum.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;

    [Guid("91F625B1-9C13-11D0-9484-00A0C91110ED")]
    public enum FirstWeekOfYear {
        
        fmtWeekUseSystem = 0,
        
        fmtFirstJan1 = 1,
        
        fmtFirstFourDays = 2,
        
        fmtFirstFullWeek = 3,
    }
}
