namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Represents the method that will handle the <see cref="DataGrid.RowResize"/> event of a <see cref="DataGrid"/>.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataGridEvents_RowResizeEventHandler(ref short Cancel);
}
