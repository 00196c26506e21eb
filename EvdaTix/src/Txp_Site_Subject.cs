namespace EvdaTix
{
    /// <summary>
    /// A site (Sites) as the study lists it: its name, its address (Other) and the number of subjects
    /// planned at it for the study (Total). The data layer lists the sites as these (StudyView site list).
    /// </summary>
    public class Txp_Site_Subject : Property
    {
        public Txp_Site_Subject()
            : base("", (int)ObjectDB.PROPERTY.Sites)
        {
        }

        public string siteName { get { return Name; } }
        public string Site_Address { get { return Other; } }
        public int numberOfSubjects { get { return Total; } }
    }
}
