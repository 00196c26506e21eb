namespace EvdaTix
{
    // The names under which 006_EMSApplication's lists and record filters read a patient.
    public partial class Patient
    {
        public const string dataBaseFieldNameGender = "Sex";
        public const string dataBaseFieldNameCategory = "Group_ID";
        public const string dataBaseFieldNameSubCategory = "Part";

        public string ClinicID { get { return MRNNumber; } }
        public string Surname { get { return LastName; } }
        public string Email { get { return EMail; } }
        public string Comment { get { return Other; } }
        public string GenderName
        {
            get { return Sex == (uint)Gender.Male ? Common.MAN : Sex == (uint)Gender.Female ? Common.WOMAN : ""; }
        }
        public string CategoryName { get { return Group > 0 ? Group.ToString() : ""; } }
    }
}
