namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Represents the method that will handle the <see cref="DataGrid.SplitChange"/> event of a <see cref="DataGrid"/>.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataGridEvents_SplitChangeEventHandler();
}
