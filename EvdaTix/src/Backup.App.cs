namespace EvdaTix
{
    // The constructor CopyMove and Details build a backup record with.
    public partial class Backup
    {
        public Backup(uint id, string name, string path, string remark)
            : base(id, name, "")
        {
            Path = path;
            Remark = remark;
            Date = System.DateTime.Now; // a new backup is made now
        }
    }
}
