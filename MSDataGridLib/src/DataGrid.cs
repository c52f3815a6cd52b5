namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The coclass interface: creating it creates DataGridClass, and it carries both IDataGrid
    ///   and the managed events.
    /// </summary>
    [Guid("CDE57A41-8B86-11D0-B3C6-00A0C90AEA82")]
    [CoClass(typeof(DataGridClass))]
    [ComImport]
    public interface DataGrid : IDataGrid, DDataGridEvents_Event
    {
    }
}
