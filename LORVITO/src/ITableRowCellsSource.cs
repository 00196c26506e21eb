/*
 * Lets a table row report its column count, its column names and each cell's value by index.
 */
namespace LORVITO
{
    public interface ITableRowCellsSource
    {
        int Columns { get; }
        string[] ColumnsNames { get; }
        object this[int index] { get; }
    }
}
