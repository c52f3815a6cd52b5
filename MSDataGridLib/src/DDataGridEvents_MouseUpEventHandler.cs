namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Represents the method that will handle the <see cref="DataGrid.MouseUp"/> event of a <see cref="DataGrid"/>.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDataGridEvents_MouseUpEventHandler(short Button, short Shift,
                                            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X,
                                            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
