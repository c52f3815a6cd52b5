namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Represents the method that will handle the <see cref="DataGrid.SelChange"/> event of a <see cref="DataGrid"/>.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataGridEvents_SelChangeEventHandler(ref short Cancel);
}
