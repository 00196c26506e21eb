using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// Implementers set up their form and refresh a single cell addressed by row and column index.
    /// </summary>
    public interface Interface
    {
        /// <summary>
        /// Initializes the form.
        /// </summary>
        void initForm();

        /// <summary>
        /// Updates the data in the specified row and column.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        void updateData(int row, int column);
    }
}
