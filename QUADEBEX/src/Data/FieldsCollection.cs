/*
 * Holds the ordered fields of one GDT sentence and builds, checks and serializes it. The
 * five-argument constructor adds the sentence ID, sentence length, GDT version, patient ID and
 * device fields in that order, and the length logic depends on that order by reading the length
 * field at index 1. UpdateSentenceLength writes a total computed from every field's FieldLength
 * into that field, and both export validation and serialization call it first so the value matches
 * the current contents. Import validation instead compares the stored length with the summed field
 * lengths. Lookups scan in order and return the first match, or an empty or NotDefined result.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace QUADEBEX.Data
{
    [Serializable]
    public class FieldsCollection: ObservableCollection<Field>
    {
        public string GDTVersion
        {
            get
            {
                return GetFirstFieldValueByFK(FK.VersionGDT);
            }
        }
        public string GDTSentenceType
        {
            get
            {
                return GetFirstFieldValueByFK(FK.SentenceID);
            }
        }
        public bool IsValidExport
        {
            get
            {
                return ValidateExportFields();
            }
        }
        public bool IsValidImport
        {
            get
            {
                return ValidateImportedFields();
            }
        }
        public FieldsCollection()
            : base()
        {
        }
        /// <summary>
        /// The sentence ID field carries the code of FKSentenceID as its value. The length field
        /// gets no value here and is filled in later by UpdateSentenceLength.
        /// </summary>
        public FieldsCollection(FK FKSentenceID, string GDTVersion, string PatientID, DeviceValues Device)
            : base()
        {
            //Add required fields with dynamic values

            //Add SentenceID Field
            Field ID = new Field(FK.SentenceID);
            ID.FKCode = (string)DefaultFieldsCollection.GetFieldCodeByFKName(FK.SentenceID);
            ID.Value = DefaultFieldsCollection.GetFieldCodeByFKName(FKSentenceID);
            this.Add(ID);

            //Add SentenceLength Field
            Field Length = new Field(FK.SentenceLength);
            Length.FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.SentenceLength);
            this.Add(Length);

            //Add Version GDT Field
            Field Version = new Field(FK.VersionGDT);
            Version.FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.VersionGDT);
            Version.Value = GDTVersion;
            this.Add(Version);

            //Add Patient ID
            Field PID = new Field(FK.PatientID);
            PID.FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.PatientID);
            PID.Value = PatientID;
            this.Add(PID);

            //Add Device and method
            Field Device_And_Method = new Field(FK.Device_and_method);
            Device_And_Method.FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.Device_and_method);
            // The value is the enum member's name; Enum.GetName gives null when Device is not a
            // defined member.
            Device_And_Method.Value = Enum.GetName(typeof(DeviceValues), Device);
            this.Add(Device_And_Method);
        }
        /// <summary>
        /// Counts initialized required fields and needs exactly five. A missing one gives fewer
        /// than five, and two initialized fields of the same required kind push the count above
        /// five, so both cases fail.
        /// </summary>
        public bool ValidateExportFields()
        {
            UpdateSentenceLength();

            int val = 0;
            foreach (Field F in this)
            {
                switch (F.FK)
                {
                    case FK.SentenceID:
                        if (F.IsInitialized) { val++; }
                        break;
                    case FK.SentenceLength:
                        if (F.IsInitialized) { val++; }
                        break;
                    case FK.Device_and_method:
                        if (F.IsInitialized) { val++; }
                        break;
                    case FK.VersionGDT:
                        if (F.IsInitialized) { val++; }
                        break;
                    case FK.PatientID:
                        if (F.IsInitialized) { val++; }
                        break;
                }
            }
            // Fields of any other kind are ignored, so extra fields do not affect the result.
            return val == 5;
        }
        public string GetSerializableString()
        {
            UpdateSentenceLength();

            StringBuilder SB = new StringBuilder();
            foreach (Field F in this)
            {
                SB.Append(F.SerializableField);
            }
            return SB.ToString();
        }
        public void UpdateSentenceLength()
        {
            // Collections with four or fewer fields are left unchanged; one built by the
            // five-argument constructor always passes this check.
            if (this.Count <= 4)
            {
                return;
            }

            int TotalLength = 0;
            foreach (Field F in this)
            {
                TotalLength += F.FieldLength;
            }

            // Relies on the length field sitting at index 1, as the constructor places it.
            Field Length = this[1];
            // The length field's own size is removed from the sum and a fixed 14 is added. For
            // example, fields summing to 80 with a length field of 12 give 80 - 12 + 14 = 82,
            // stored as "082".
            TotalLength -= Length.FieldLength;

            TotalLength += 14; //the length of the cr lf pairs!

            //SentenceLength value must be formated with leading zeros to the number length
            Length.Value = string.Format("{0:D3}", TotalLength);
        }

        /// <summary>
        /// The first two fields must be the sentence ID and the length. The length must parse as an
        /// integer equal to the sum of all field lengths, including the length field itself.
        /// </summary>
        public bool ValidateImportedFields()
        {
            if (this.Count > 1)
            {
                if (this[0].FK == FK.SentenceID && this[1].FK == FK.SentenceLength)
                {
                    int SentenceLength;
                    if (int.TryParse((string)this[1].Value, out SentenceLength) && SentenceLength == GetFieldsTotalLength())
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Backs GDTVersion and GDTSentenceType. The value is cast to string, and an empty string
        /// is returned when no field has this key.
        /// </summary>
        public string GetFirstFieldValueByFK(FK ForeinKey)
        {
            foreach (Field F in this)
            {
                if (F.FK == ForeinKey)
                {
                    return (string)F.Value;
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Each matching value is followed by a line break, so two matches "A" and "B" give "A",
        /// newline, "B", newline. No match gives an empty string.
        /// </summary>
        public string GetMultiFieldValueByFKCode(string FKCode)
        {
            StringBuilder SB = new StringBuilder();

            foreach (Field F in this)
            {
                if (F.FKCode == FKCode)
                {
                    SB.AppendLine(F.Value);
                }
            }

            return SB.ToString();
        }
        public QUADEBEX.Data.FK GetFieldFKByCode(string FKCode)
        {
            foreach (Field F in this)
            {
                if (F.FKCode == FKCode)
                {
                    return F.FK;
                }
            }

            return FK.NotDefined;
        }
        public string GetFieldFKNameByCode(string FKCode)
        {
            foreach (Field F in this)
            {
                if (F.FKCode == FKCode)
                {
                    return Enum.GetName(typeof(FK), F.FK);
                }
            }

            return string.Empty;
        }
        public string GetFieldCodeByFKName(QUADEBEX.Data.FK ForeinKey)
        {
            foreach (Field F in this)
            {
                if (F.FK == ForeinKey)
                {
                    return F.FKCode;
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Matches on the enum member name with an ordinal, case-sensitive string comparison.
        /// </summary>
        public string GetFieldCodeByFKName(string FKName)
        {
            foreach (Field F in this)
            {
                if (Enum.GetName(typeof(FK),F.FK) == FKName)
                {
                    return F.FKCode;
                }
            }

            return string.Empty;
        }
        public int GetFieldsTotalLength()
        {
            int Length = 0;
            foreach (Field F in this)
            {
                Length += F.FieldLength;
            }

            return Length;
        }

    }
}
