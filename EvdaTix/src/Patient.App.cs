/*
 * Adds constructors and read-only aliases to Patient. The long constructor chains to the
 * six-argument one, which chains to the parameterless one, so defaults are set first and every
 * given value overwrites them. The aliases only return existing properties, while GenderName and
 * CategoryName turn the sex and group numbers into text.
 */
using System;

namespace EvdaTix
{
    // The names under which EMSApplication's lists and record filters read a patient.
    public partial class Patient
    {
        public const string dataBaseFieldNameGender = "Sex";
        public const string dataBaseFieldNameCategory = "Group_ID";
        public const string dataBaseFieldNameSubCategory = "Part";

        /// <summary>A patient as the patient form and the GDT hand-off build it.</summary>
        public Patient(uint id, string idNumber, string lastName, string firstName, DateTime birthDate, uint sex, double weight,
                       double height, uint group, string medications, string other, string phone1, string phone2, string fax,
                       string email, string address, string indications, string mrn)
            : this(idNumber, mrn, lastName, firstName, birthDate, sex)
        {
            ID = id;
            Weight = weight;
            Height = height;
            Group = group;
            Medications = medications;
            Other = other;
            Phone1 = phone1;
            Phone2 = phone2;
            Fax = fax;
            EMail = email;
            Address = address;
            Indications = indications;
        }

        /// <summary>
        /// The argument order differs from the long constructor: mrn comes second here but last
        /// there, and the long constructor reorders it when chaining.
        /// </summary>
        public Patient(string idNumber, string mrn, string lastName, string firstName, DateTime birthDate, uint sex)
            : this()
        {
            IDNumber = idNumber;
            MRNNumber = mrn;
            LastName = lastName;
            FirstName = firstName;
            BirthDate = birthDate;
            Sex = sex;
        }

        public string ClinicID { get { return MRNNumber; } }
        public string Surname { get { return LastName; } }
        public string Email { get { return EMail; } }
        public string Comment { get { return Other; } }
        public string GenderName
        {
            // Any Sex value other than the Male and Female members of Gender, such as 2, gives an
            // empty string.
            get { return Sex == (uint)Gender.Male ? Common.MAN : Sex == (uint)Gender.Female ? Common.WOMAN : ""; }
        }
        /// <summary>
        /// Shows the group's number, not its name: a Group of 7 gives "7", and 0 gives an empty
        /// string.
        /// </summary>
        public string CategoryName { get { return Group > 0 ? Group.ToString() : ""; } }
    }
}
