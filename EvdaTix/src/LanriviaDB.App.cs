namespace EvdaTix
{
    // The constructor SetupForm builds a data-set record with (name and data folder).
    public partial class LanriviaDB
    {
        public LanriviaDB(string name, string dataDir)
            : base(name, "Data_DB")
        {
            DataDir = dataDir;
        }
    }
}
