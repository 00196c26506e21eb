/*
 * Holds one patient's demographic record, contact details and day and night blood-pressure
 * thresholds, and moves it between DataSet rows and the database. The DataSet constructor first
 * resets every field to defaults, then lets initFields read the numeric key, then fills the rest
 * from either a regular patient row or an HL7 patient row, chosen by the table name. The regular
 * reader keeps several values that are already set, while the HL7 reader overwrites fields and
 * converts units. saveToDB stores a flag in m_paramInitialize, checks existence through m_db, and
 * then updates or inserts; insert resets that flag to 0 before checking existence again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    [Serializable]
    public partial class Patient : ObjectDB
    {
        /// <summary>
        /// Kept as text and separate from the numeric ID property, which holds the key that
        /// initFields reads from the row.
        /// </summary>
        private string m_ID;            // the patient id number
        /// <summary>
        /// Medical record number as text; it stays empty until a row or MRNNumber sets it.
        /// </summary>
        private string m_MRN;
        private string m_LastName;      // the patient's last name
        private string m_FirstName;     // the patient's first name
        private DateTime m_BirthDate;   // the patient's date of birth
        private uint m_Sex;             // the patient's sex (1 = male; 0 = female; 2 = undefined)
        /// <summary>
        /// initHL7Patient stores this in kilograms, converting pounds; initRegularPatient stores
        /// the column value unchanged.
        /// </summary>
        private double m_Weight;        // the patient's weight
        /// <summary>
        /// initHL7Patient converts inches to centimeters; initRegularPatient stores the column
        /// value unchanged.
        /// </summary>
        private double m_Height;
        /// <summary>
        /// Flag read by initFields: when it is 1, reading a regular patient row also runs
        /// initRegularPatient. saveToDB sets it from its param and insert resets it to 0;
        /// initializeWithDefault and clone leave it untouched.
        /// </summary>
        private int m_paramInitialize;

        /// <summary>
        /// Excluded from binary serialization, so a deserialized patient has group 0 here; Group
        /// reads and writes it.
        /// </summary>
        [NonSerialized]
        public uint m_GroupID;  // patient group id
        private string m_Medications;
        private string m_Other;
        private string m_Phone1;
        private string m_Phone2;
        private string m_Fax;
        private string m_EMail;
        private string m_Address;
        private string m_Indications;
        private ushort m_maxSysDay;          // course of action systolic threshold during daytime
        private ushort m_maxDiaDay;          // course of action diastolic theshold during daytime
        private ushort m_maxSysNight;        // course of action systolic threshold during nighttime
        private ushort m_maxDiaNight;        // course of action diastolic theshold during nighttime

        /// <summary>
        /// Members take 0, 1 and 2 in declaration order, and m_Sex stores these values cast to
        /// uint.
        /// </summary>
        public enum Gender { Female, Male, Undefined };

        #region Initialization and mutators
        /// <summary>
        /// Resets every data field to empty text, zero or the shared default date, with sex
        /// Undefined. Both constructors call it first, so the later keep-if-set checks (empty text,
        /// zero weight, default date) see these values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeWithDefault()
        {
            m_ID = "";
            m_LastName = "";
            m_FirstName = "";
            m_MRN = "";
            m_Sex = (uint)Patient.Gender.Undefined;
            m_BirthDate = Common.DEFAULTDATETIME;
            m_Weight = 0;
            m_Height = 0;
            ID = 0;
            m_GroupID = 0;
            m_Medications = "";
            m_Other = "";
            m_Phone1 = "";
            m_Phone2 = "";
            m_Fax = "";
            m_EMail = "";
            m_Address = "";
            m_Indications = "";
            m_maxSysDay = 0;        // course of action systolic threshold during daytime
            m_maxDiaDay = 0;        // course of action diastolic theshold during daytime
            m_maxSysNight = 0;        // course of action systolic threshold during nighttime
            m_maxDiaNight = 0;	
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setParam(int param) { m_param = param; }
        /// <summary>
        /// Sets the flag that initFields checks; saveToDB and insert call it to decide whether a
        /// later regular row read also runs initRegularPatient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setParamInitialize(int param) { m_paramInitialize = param;  }
        /// <summary>
        /// Builds a new Patient with the parameterless constructor and copies every data field and
        /// the ID, with the thresholds copied through their properties. m_paramInitialize is not
        /// copied, so the copy keeps whatever the new object starts with, and its other base fields
        /// come from that constructor rather than from this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Patient clone()
        {
            Patient patient = new Patient();

            patient.m_ID = this.m_ID;
            patient.m_MRN = this.m_MRN;
            patient.m_LastName = this.m_LastName;
            patient.m_FirstName = this.m_FirstName;
            patient.m_Sex = this.m_Sex;
            patient.m_BirthDate = this.m_BirthDate;
            patient.m_Weight = this.m_Weight;
            patient.m_Height = this.m_Height;
            patient.ID = this.ID;
            patient.m_GroupID = this.m_GroupID;
            patient.m_Medications = this.m_Medications;
            patient.m_Other = this.m_Other;
            patient.m_Phone1 = this.m_Phone1;
            patient.m_Phone2 = this.m_Phone2;
            patient.m_Fax = this.m_Fax;
            patient.m_EMail = this.m_EMail;
            patient.m_Address = this.m_Address;
            patient.m_Indications = this.m_Indications;
            patient.BPSysDay = this.m_maxSysDay;
            patient.BPDiaDay = this.m_maxDiaDay;
            patient.BPSysNight = this.m_maxSysNight;
            patient.BPDiaNight = this.m_maxDiaNight;

            return patient;
        }
        #endregion
        /// <summary>
        /// Starts an empty patient that is bound to the regular patient table name taken from the
        /// dictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Patient()
            : base("", StringsManager.EMS_LANG_DICT[123])
        {
            initializeWithDefault();
        }
        /// <summary>
        /// The order matters: defaults come first so the keep-if-set checks in initRegularPatient
        /// see empty values, then initFields sets the numeric ID, then the table-specific reader
        /// runs. A table name that matches neither dictionary entry leaves only the defaults and
        /// whatever initFields set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Patient(DataSet ds, int row, string table)
            : base("", table)
        {
            initializeWithDefault();
            initFields(ds, row);
            
            if(table.Equals(StringsManager.EMS_LANG_DICT[123] /*"patients"*/))
                initRegularPatient(ds, row);
            else if (table.Equals(StringsManager.EMS_LANG_DICT[124] /*"hl7_patient"*/ ))
                initHL7Patient(ds, row);
        }
        /// <summary>
        /// Copies one row of table 0 into the fields. The id and name columns must exist and are
        /// always overwritten; the other columns are optional and are skipped when missing or
        /// empty. Sex and birth date are replaced only by defined values, while weight, height,
        /// medications and indications only fill values still at zero or empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initRegularPatient(DataSet ds, int row)
        {
            uint tempSex;
            string tempbuf = "";
            m_ID = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[128] /*"ID"*/].ToString();
            double tempWeight = 0;
            double tempHeight  = 0;
            DateTime tempBirthDate = Common.DEFAULTDATETIME;

            m_LastName = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[125] /*"LastName"*/].ToString();
            m_FirstName = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[126] /*"FirstName"*/].ToString();

            // The sex column is optional; when it is absent tempbuf stays empty and sex resolves
            // to Undefined below.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[179] /*"Sex"*/))
                tempbuf = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[179] /*"Sex"*/].ToString();

            // Full words and single letters are both accepted, matched exactly against dictionary
            // entries; any other text leaves tempSex Undefined.
            tempSex = (uint)Patient.Gender.Undefined;
            if (tempbuf == StringsManager.EMS_LANG_DICT[40] /*"Female"*/)
                tempSex = (uint)Patient.Gender.Female;
            else if (tempbuf == StringsManager.EMS_LANG_DICT[45] /*"M"*/)
                tempSex = (uint)Patient.Gender.Male;
            else if (tempbuf == StringsManager.EMS_LANG_DICT[238])
                tempSex = (uint)Patient.Gender.Undefined;
            else if (tempbuf == StringsManager.EMS_LANG_DICT[44] /*"F"*/)
                tempSex = (uint)Patient.Gender.Female;
            else if (tempbuf == StringsManager.EMS_LANG_DICT[42] /*"Male"*/)
                tempSex = (uint)Patient.Gender.Male;
            // A non-empty second sex column equal to the dictionary's male letter sets tempSex
            // back to Undefined, which the next check then ignores.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[180] /*"HL7_Sex"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[180]].ToString().Equals("") &&
                ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[180]].ToString().Equals(StringsManager.EMS_LANG_DICT[45] /*"M"*/ ))
                tempSex = (uint)Patient.Gender.Undefined;
            // An Undefined result never overwrites m_Sex, so a known sex survives a row with no
            // usable sex value.
            if (tempSex != m_Sex && tempSex != (uint)Patient.Gender.Undefined)
                m_Sex = tempSex;

            // DBNull turns into an empty string and is skipped; any non-empty value is cast
            // directly, so it must already hold a DateTime.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[181] /*"BirthDate"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[181]].ToString().Equals(""))
                tempBirthDate = (DateTime)ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[181]];
            // The comparison uses only the year against the default date, so a date in the default
            // date's year is ignored even when its month and day differ.
            if (tempBirthDate != m_BirthDate && tempBirthDate.Year != Common.DEFAULTDATETIME.Year)
                m_BirthDate = tempBirthDate;

            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[129] /*"Weight"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[129]].ToString().Equals(""))
                tempWeight = Convert.ToDouble(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[129]].ToString());
            // Weight is filled only while it is still 0, so a later row cannot replace a weight
            // that is already set; height below follows the same rule.
            if (tempWeight != m_Weight && m_Weight == 0)
                m_Weight = tempWeight;

            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[130] /*"Height"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[130]].ToString().Equals(""))
                tempHeight = Convert.ToDouble(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[130]].ToString());
            if (tempHeight != m_Height && m_Height == 0)
                m_Height = tempHeight;

            // The group id is overwritten whenever present; Convert.ToUInt32 throws on negative or
            // non-numeric text.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[134] /*"GroupID"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[134]].ToString().Equals(""))
                m_GroupID = Convert.ToUInt32(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[134]].ToString());
            // Medications and indications only fill empty fields, while the contact fields and MRN
            // below are overwritten whenever the row has a value.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[135] /*"Medications"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[135]].ToString().Equals("") && m_Medications.Equals(""))
                m_Medications = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[135]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[136] /*"Indications"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[136]].ToString().Equals("") && m_Indications.Equals(""))
                m_Indications = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[136]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[137] /*"Other"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[137]].ToString().Equals(""))
                m_Other = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[137]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[138] /*"Phone1"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[138]].ToString().Equals(""))
                m_Phone1 = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[138]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[139] /*"Phone2"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[139]].ToString().Equals(""))
                m_Phone2 = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[139]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[140] /*"Fax"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[140]].ToString().Equals(""))
                m_Fax = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[140]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[141] /*"Email"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[141]].ToString().Equals(""))
                m_EMail = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[141]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[142] /*"Address"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[142]].ToString().Equals(""))
                m_Address = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[142]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[131] /*"MRN"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[131]].ToString().Equals(""))
                m_MRN = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[131]].ToString();

            // When the column exists but is empty, CombinedField is rebuilt from the current
            // fields joined by semicolons; for example, id 7, MRN A1 and names Last and First give
            // "7;A1;Last;First". Without the column, CombinedField is left alone.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[143] /*"CombinedField"*/))
            {
                if (!ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[143]].ToString().Equals(""))
                    CombinedField = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[143]].ToString();
                else
                    CombinedField = m_ID + ";" + m_MRN + ";" + m_LastName + ";" + m_FirstName;
            }
        }
        /// <summary>
        /// Reads an HL7 patient row, overwriting each field whose column is present and non-empty,
        /// and also sets the numeric ID. It has no keep-if-set checks, and it converts weight to
        /// kilograms and height to centimeters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initHL7Patient(DataSet ds, int row)
        {
            string tempSex = "";
            string tempWeightUnit = "";
            string tempHeightUnit = "";

            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[144] /*"hL7_ID"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[144]].ToString().Equals(""))
                ID = Convert.ToUInt32(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[144]].ToString());
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[145] /*"HLKPF"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[145]].ToString().Equals(""))
                m_ID = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[145]].ToString();
            // Keeps the text before the first '^', so "123^^^X" becomes "123"; an id with no '^'
            // is unchanged and an empty id stays empty.
            m_ID = m_ID.Split('^')[0];		// the ^ portion of text is removed
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[146] /*"MRN1_MRN"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[146]].ToString().Equals(""))
                m_MRN = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[146]].ToString();

            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[147] /*"PatientName_Given"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[147]].ToString().Equals(""))
                m_FirstName = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[147]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[148] /*"PatientName_Family"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[148]].ToString().Equals(""))
                m_LastName = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[148]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[149] /*"Sex*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[149]].ToString().Equals(""))
                tempSex = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[149]].ToString();
            // Sex is always overwritten here; any value other than the two dictionary letters,
            // including a missing column, gives Undefined.
            if (tempSex.Equals(StringsManager.EMS_LANG_DICT[215] /*"M"*/))
                m_Sex = (uint)Patient.Gender.Male;
            else if (tempSex.Equals(StringsManager.EMS_LANG_DICT[219] /*"F"*/))
                m_Sex = (uint)Patient.Gender.Female;
            else
                m_Sex = (uint)Patient.Gender.Undefined;
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[150] /*"BirthDate"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[150]].ToString().Equals(""))
                m_BirthDate = (DateTime)ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[150]];
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[151] /*"PatTelecom1"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[151]].ToString().Equals(""))
                m_Phone1 = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[151]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[152] /*"PatTelecom2"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[152]].ToString().Equals(""))
                m_Phone2 = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[152]].ToString();
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[153] /*"PatAddress"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[153]].ToString().Equals(""))
                m_Address = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[153]].ToString();
            // Units are upper-cased and trailing spaces trimmed, so "kg " matches the dictionary's
            // kilogram unit.
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[154] /*"VitalSigns_Weight_Unit"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[154]].ToString().Equals(""))
            {
                tempWeightUnit = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[154]].ToString();
                tempWeightUnit = tempWeightUnit.ToUpper().TrimEnd();
            }
            if (ds.Tables[0].Columns.Contains(StringsManager.EMS_LANG_DICT[155] /*"DF_VitalSigns_Height_Unit"*/) && !ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[155]].ToString().Equals(""))
            {
                tempHeightUnit = ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[155]].ToString();
                tempHeightUnit = tempHeightUnit.ToUpper().TrimEnd();
            }
            // Weight is read only for a recognized unit. The weight column itself is read without
            // a Contains check, so it must exist whenever the unit is one of these. For example,
            // 154 pounds becomes 154 / 2.2 = 70 kilograms.
            if (tempWeightUnit.Equals(StringsManager.EMS_LANG_DICT[228] /*"KG"*/) || tempWeightUnit.Equals(StringsManager.EMS_LANG_DICT[225] /*"LB"*/))
            {
                if (!ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[156] /*"DF_VitalSigns_Weight"*/].ToString().Equals(""))
                {
                    m_Weight = Common.convertToDouble(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[156]].ToString());
                    if (tempWeightUnit.Equals(StringsManager.EMS_LANG_DICT[225] /*"LB"*/))   // convert pounds to kilograms
                        m_Weight /= 2.2;
                }
            }
            // Height follows the same pattern: 70 inches becomes 70 * 2.54 = 177.8 centimeters,
            // and a missing or unrecognized unit leaves the height at its previous value.
            if (tempHeightUnit.Equals(StringsManager.EMS_LANG_DICT[227] /*"CM"*/) || tempHeightUnit.Equals(StringsManager.EMS_LANG_DICT[224] /*"IN"*/))
            {
                if (!ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[157] /*"VitalSigns_Height"*/].ToString().Equals(""))
                {
                    m_Height = Common.convertToDouble(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[157]].ToString());
                    if (tempHeightUnit.Equals(StringsManager.EMS_LANG_DICT[224] /*"IN"*/))   // convert inches to centimeters
                        m_Height *= 2.54;
                }
            }
        }
        /// <summary>
        /// Overwrites the core demographic fields in one call and leaves height, MRN, contacts and
        /// the numeric ID untouched; sex should be a Gender value cast to uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setPatient(string id, string first, string last, DateTime birth, uint sex, double weight)
        {
            m_ID = id;
            m_LastName = last;
            m_FirstName = first;
            m_BirthDate = birth;
            m_Sex = sex;
            m_Weight = weight;
        }
        #region initFields
        /// <summary>
        /// Sets the numeric ID from the key column of the table named by m_table, and for the
        /// regular table also runs initRegularPatient when m_paramInitialize is 1. Conversion
        /// errors reach the caller; otherwise it returns true, including when m_table matches
        /// neither table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            try
            {
                if (m_table.Equals(StringsManager.EMS_LANG_DICT[123] /*"patients"*/))
                {
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[159] /*"ID"*/].ToString());
                    // With the flag at 1, the full regular row is read here as well, so a caller
                    // loading a row after construction gets the whole record and not just the ID.
                    if (m_paramInitialize == 1)
                        initRegularPatient(ds, row);
                }
                else if (m_table.Equals(StringsManager.EMS_LANG_DICT[124] /*"hl7_patient"*/))
                {
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row][StringsManager.EMS_LANG_DICT[158] /*"hL7_ID"*/].ToString());
                }
            }
            catch (Exception e) { throw e; }
            return true;
        }
        #endregion

        #region Accessors and mutators
        public string IDNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ID = value; }
        }
        public string LastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_LastName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_LastName = value; }
        }
        public string FirstName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_FirstName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_FirstName = value; }
        }
        public DateTime BirthDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_BirthDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_BirthDate = value; }
        }
        public string MRNNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_MRN; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_MRN = value; }
        }
        /// <summary>
        /// Holds a Gender value cast to uint; the setter does not check the range.
        /// </summary>
        public uint Sex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Sex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Sex = value; }
        }
        public double Weight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Weight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Weight = value; }
        }
        public string Medications
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Medications; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Medications = value; }
        }
        public string Indications
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Indications; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Indications = value; }
        }
        public string EMail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_EMail; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_EMail = value; }
        }
        public string Other
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Other; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Other = value; }
        }
        public string Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Address; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Address = value; }
        }
        public double Height
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Height; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Height = value; }
        }
        public string Fax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Fax; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Fax = value; }
        }
        public string Phone1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Phone1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Phone1 = value; }
        }
        public string Phone2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Phone2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Phone2 = value; }
        }
        public uint Group
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_GroupID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_GroupID = value; }
        }
        /// <summary>
        /// The day and night systolic and diastolic thresholds are plain stored values;
        /// initializeWithDefault sets them to 0 and neither row reader here fills them.
        /// </summary>
        public ushort BPSysDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_maxSysDay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_maxSysDay = value; }
        }
        public ushort BPDiaDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_maxDiaDay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_maxDiaDay = value; }
        }
        public ushort BPSysNight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_maxSysNight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_maxSysNight = value; }
        }
        public ushort BPDiaNight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_maxDiaNight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_maxDiaNight = value; }
        }	
        #endregion

        #region Miscellaneous
        /// <summary>
        /// Whole years at the given time, or -1 when the age cannot be computed; calculateAge does
        /// the work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int getAge(DateTime relativeTime)
        {
            return calculateAge(relativeTime);
        }
        /// <summary>
        /// Evaluated against local time from DateTime.Now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int getAge()     // uses the present system time
        {
            return calculateAge(DateTime.Now);  
        }

        /// <summary>
        /// With threeParams true, a match on id, last name and first name alone returns true.
        /// Otherwise those three plus birth date, sex, and exact double equality of weight and
        /// height are all required. A null pat throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool compare(Patient pat, bool threeParams)
        {
            if (threeParams && m_ID.Equals(pat.IDNumber) && m_LastName.Equals(pat.LastName) && m_FirstName.Equals(pat.FirstName))
                return true;
            if (m_ID.Equals(pat.IDNumber) && m_LastName.Equals(pat.LastName) && m_FirstName.Equals(pat.FirstName) &&
                m_BirthDate.Equals(pat.BirthDate) && m_Sex.Equals(pat.Sex) && m_Weight == pat.m_Weight && m_Height == pat.m_Height)
                return true;
            return false;
        }
        /// <summary>
        /// Matches on id, names, birth date and sex and ignores weight and height, so two records
        /// that differ only in weight still compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool compare(Patient pat)
        {
            if (m_ID.Equals(pat.IDNumber) && m_LastName.Equals(pat.LastName) && m_FirstName.Equals(pat.FirstName) &&
                m_BirthDate.Equals(pat.BirthDate) && m_Sex.Equals(pat.Sex))
                return true;
            return false;
        }
        /// <summary>
        /// This is the same emptiness test insert uses to refuse a save; MRN and the other fields
        /// are not considered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isEmpty()
        {
            if (m_ID.Equals("") && m_LastName.Equals("") && m_FirstName.Equals(""))
                return true;
            return false;
        }
        /// <summary>
        /// Returns -1 for the default birth date or for one not before the reference time.
        /// Otherwise it subtracts the years and takes one off if the birthday has not yet come in
        /// the reference year. For example, born on day 15 of month 6, it gives 29 on day 14 of
        /// month 6 thirty years later and 30 the next day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int calculateAge(DateTime relativeTime)
        {
            int age;
            DateTime undefinedDate = Common.DEFAULTDATETIME;
            if (m_BirthDate == undefinedDate)
                return -1;      // no birth date known
            DateTime reference = relativeTime;
            if (m_BirthDate >= reference)
                return -1;
            age = reference.Year - m_BirthDate.Year;
            if (reference.Month < m_BirthDate.Month)
                age--;
            else if (reference.Month == m_BirthDate.Month && reference.Day < m_BirthDate.Day)
                age--;
            return age;
        }
        #endregion

        #region Database routines
        /// <summary>
        /// Stores param as the initFields flag, then updates when the patient already exists and
        /// inserts otherwise. The existence check always passes 1, whatever param is, and only the
        /// insert path can fill errMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool saveToDB(string connstring, int param, ref string errMessage)
        {
            setParamInitialize(param);
            if (isExist(connstring, 1))     
            {
                if (update(connstring) == 1)
                    return true;
                return false;
            }

            return insert(connstring, ref errMessage);
        }
        /// <summary>
        /// This overload and the next discard the error text; the single-argument form passes 1 as
        /// the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool saveToDB(string connstring, int param)
        {
            string msg = "";
            return saveToDB(connstring, param, ref msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool saveToDB(string connstring)
        {
            string errMsg = "";
            return saveToDB(connstring, 1, ref errMsg);
        }
        /// <summary>
        /// Calls initDB with the connection string before using m_db, as every database routine
        /// here does, then returns m_db's answer for this patient and param.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isExist(string connstring, int param)
        {
            initDB(connstring);
            return m_db.isPatExist(this, param);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool insert(string connstring, ref string errText)
        {
            // don't add an empty patient
            if (m_ID.Equals("") && m_LastName.Equals("") && m_FirstName.Equals(""))
                return false;
            // After a successful insert, the flag is reset to 0 and existence is checked again.
            // That check is the method's result, so an insert that m_db reports as done but cannot
            // find afterwards returns false.
            initDB(connstring);
            if (m_db.insertPat(this, ref errText))
            {
                setParamInitialize(0);
                if (isExist(connstring, 1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns 1 when m_db reports success and 0 otherwise; saveToDB turns that into true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int update(string connstring)
        {
            initDB(connstring);
            if (m_db.updatePat(this))
                return 1;	// success
            return 0;
        }
        /// <summary>
        /// Returns m_db's result directly; the patient's fields stay unchanged in memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool delete(string connstring)
        {
            initDB(connstring);
            return m_db.deletePat(this);
        }
        #endregion
    }
}
