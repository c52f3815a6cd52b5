// Stand-in for the ADO type library (ADODB), which NuGet does not serve: only the types that the
// data control's declarations name, and only the members that their callers use.
namespace ADODB {
    public enum ConnectModeEnum {
    }

    public enum IsolationLevelEnum {
    }

    public enum LockTypeEnum {
    }

    public enum CursorOptionEnum {
    }

    public enum EventReasonEnum {
        adRsnMoveNext,
    }

    public enum EventStatusEnum {
        adStatusOK,
        adStatusCancel,
    }

    public interface Recordset {
    }

    public interface Error {
    }
}
