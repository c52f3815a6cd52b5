/*
 * Declares the data control's properties and methods as seen from managed code, each property
 * tagged with the dispatch id under which it is called.
 */
namespace MSAdodcLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The data control's interface, with the members AxAdodc calls through it and the DispIds
    ///   of AxAdodc's attributes.
    /// </summary>
    public interface IAdodc
    {
        /// <summary>
        /// A late-bound caller finds a member by its DispId, not by its name, so changing a number
        /// here breaks calls made through it while renaming does not.
        /// </summary>
        [DispId(1)]
        string ConnectionString { get; set; }

        [DispId(2)]
        string OLEDBString { get; set; }

        [DispId(3)]
        string OLEDBFile { get; set; }

        [DispId(4)]
        string DataSourceName { get; set; }

        [DispId(5)]
        string OtherAttributes { get; set; }

        [DispId(6)]
        ConnectStringTypeEnum ConnectStringType { get; set; }

        [DispId(7)]
        string UserName { get; set; }

        [DispId(8)]
        string Password { get; set; }

        [DispId(9)]
        ADODB.ConnectModeEnum Mode { get; set; }

        [DispId(10)]
        CursorLocationEnum CursorLocation { get; set; }

        [DispId(11)]
        ADODB.IsolationLevelEnum IsolationLevel { get; set; }

        [DispId(12)]
        int ConnectionTimeout { get; set; }

        [DispId(13)]
        int CommandTimeout { get; set; }

        [DispId(14)]
        string RecordSource { get; set; }

        [DispId(15)]
        CursorTypeEnum CursorType { get; set; }

        [DispId(16)]
        ADODB.LockTypeEnum LockType { get; set; }

        [DispId(17)]
        CommandTypeEnum CommandType { get; set; }

        /// <summary>
        /// Get-only: the cursor options can be read from the control but not set through this
        /// interface.
        /// </summary>
        [DispId(18)]
        ADODB.CursorOptionEnum CursorOptions { get; }

        [DispId(19)]
        int CacheSize { get; set; }

        [DispId(20)]
        int MaxRecords { get; set; }

        [DispId(21)]
        BOFActionEnum BOFAction { get; set; }

        [DispId(22)]
        EOFActionEnum EOFAction { get; set; }

        /// <summary>
        /// The negative ids are kept exactly as given, apart from the positive numbering of the
        /// data-specific members.
        /// </summary>
        [DispId(-518)]
        string Caption { get; set; }

        [DispId(-520)]
        AppearanceEnum Appearance { get; set; }

        /// <summary>
        /// Colors are exchanged as unsigned 32-bit values, with no conversion to a managed color
        /// type.
        /// </summary>
        [DispId(-501)]
        uint BackColor { get; set; }

        [DispId(-513)]
        uint ForeColor { get; set; }

        [DispId(23)]
        OrientationEnum Orientation { get; set; }

        /// <summary>
        /// Settable, so a caller can hand the control an ADODB.Recordset as well as read the
        /// current one.
        /// </summary>
        [DispId(24)]
        ADODB.Recordset Recordset { get; set; }

        [DispId(-512)]
        stdole.IFontDisp Font { get; set; }

        [DispId(-514)]
        bool Enabled { get; set; }

        /// <summary>
        /// The three methods carry no DispId attribute, unlike the properties.
        /// </summary>
        void FireErrorInfo(int sc, object pUnknown);

        void AboutBox();

        void Refresh();
    }
}
