namespace MSDataGridLib
{
    /// <summary>
    ///   A column of the grid, as Columns.Add and the Columns indexer return it. Nothing here calls
    ///   a member of it, so it declares none.
    /// </summary>
    public interface Column
    {
    }
}
