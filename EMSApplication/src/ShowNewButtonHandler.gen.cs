using EvdaTix;
namespace EMSApplication
{
    /// <param name="selectedPath">The selected path.</param>
    public delegate bool ShowNewButtonHandler(string selectedPath);
}
