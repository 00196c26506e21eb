using System;
using System.Collections.ObjectModel;
using QUADEBEX.Data;

namespace ECGFormats
{
    public class GDTFieldsCollection : FieldsCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GDTFieldsCollection()
            : base()
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        public GDTFieldsCollection(FK FKSentenceID,
                                    String GDTVersion,
                                    String PatientID,
                                    DeviceValues Device,
                                    EvdaTix.Test test)
            : base(FKSentenceID, GDTVersion, PatientID, Device)
        {
            String Order = "";
            String CustomDevMethVersion = ""; 

            // Add 8402 - Device information and method
            int index8402 = 0;
            Field f8402 = null;

            // Finds the first field with FK fldMessageSentenceCharacterSet and counts its position
            // so it can be replaced in place. If no such field exists, f8402 stays null and the
            // whole block below is skipped.
            foreach (Field f in (Collection<Field>)this)
            {
                if (f.FK == FK.fldMessageSentenceCharacterSet)
                {
                    f8402 = f;
                    break;
                }
                index8402++;
            }


            if (index8402 >= 0 && f8402 != null)
            {
                // Maps the test type to this field's text. A type not listed here leaves the text
                // empty, and the field is still overwritten with that empty value.
                switch (test.Type)
                {
                    case (EvdaTix.TestTypes.Test12LeadsECG):
                        CustomDevMethVersion = "12 Leads ECG (standard)";
                        break;

                    case (EvdaTix.TestTypes.TestSpirometry):
                        CustomDevMethVersion = "Spirometry";
                        break;

                    case (EvdaTix.TestTypes.TestHolter):
                        CustomDevMethVersion = "HOLTER";
                        break;
                    case (EvdaTix.TestTypes.TestBloodPressure):
                        CustomDevMethVersion = "NIBP";
                        break;

                    case (EvdaTix.TestTypes.TestEholter):
                        CustomDevMethVersion = "eHolter (up to 7 leads)";
                        break;
                }

                f8402.Value = CustomDevMethVersion;
                // Writes the field back at the same index so it keeps its place in the sequence
                // the base constructor built.
                base.SetItem(index8402, f8402);
            }


            Add(new Field(FK.fldCommunicationDeviceName) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldCommunicationDeviceName) });
            Add(new Field(FK.fldPatientFirstName) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldPatientFirstName), Value = test.PatientProp.FirstName });
            Add(new Field(FK.fldPatientLastName) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldPatientLastName), Value = test.PatientProp.LastName });
            // Dates are written as yyyyMMdd, so 9 March 1975 becomes 19750309. The reading time
            // below uses 24-hour HHmmss, so 14:05:30 becomes 140530.
            Add(new Field(FK.fldPatientDateofBirth) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldPatientDateofBirth), Value = test.PatientProp.BirthDate.ToString("yyyyMMdd") });
            // Only Male maps to "M". Every other Sex value, including unknown ones, is written as
            // "F".
            Add(new Field(FK.fldPatientSex) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldPatientSex), Value = (test.PatientProp.Sex == ((uint)EvdaTix.Gender.Male)) ? "M" : "F" });
            // Test date and reading date both come from TestDateTime, so they always hold the same
            // value.
            Add(new Field(FK.fldDateOfTest) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldDateOfTest), Value = test.TestDateTime.ToString("yyyyMMdd") });
            Add(new Field(FK.fldReadingDate) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldReadingDate), Value = test.TestDateTime.ToString("yyyyMMdd") });
            Add(new Field(FK.fldReadingTime) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldReadingTime), Value = test.TestDateTime.ToString("HHmmss") });

            // Fill the Order fields
            Order = test.Order;
            // An empty order falls back to "ECG" whatever the test type, so a spirometry test with
            // no order is still typed ECG.
            if (Order.Equals(""))
                Order = "ECG";

            Add(new Field(FK.fldCategoryCode) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldCategoryCode), Value = "G" });
            Add(new Field(FK.fldTypeOfExam) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldTypeOfExam), Value = Order });

            // Add the multiline notes in the GDTTest...
            foreach (String note in EvdaTix.Common.getStringsArray(test.Description, ";"))
            {
                // Each piece of Description split on ';' becomes its own remark field, in order.
                // For example, "rhythm normal;no ST change" yields two fields.
                Add(new Field(FK.fldMedicalRemarkText) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.fldMedicalRemarkText), Value = note });
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fields_col"></param>
        public GDTFieldsCollection(FieldsCollection fields_col)
            : base()
        {
            // Fields are added in the source collection's order.
            foreach (Field f in (Collection<Field>)fields_col)
            {
                this.Add(f);
            }
        }

        /// <summary>
        /// Patient ID
        /// </summary>
        public string PatientID
        {
            // If several fields share an FK, these getters see only the first one.
            get { return GetFirstFieldValueByFK(FK.fldPatientID); }
        }
        /// <summary>
        /// Last name
        /// </summary>
        public string PatientLastName
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientLastName); }
        }
        /// <summary>
        /// First Name
        /// </summary>
        public string PatientFirstName
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientFirstName); }
        }
        /// <summary>
        /// Date of Birth
        /// </summary>
        public string PatientDateofBirth
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientDateofBirth); }
        }
        /// <summary>
        /// Sex
        /// </summary>
        public string PatientSex
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientSex); }
        }
        /// <summary>
        /// Weight
        /// </summary>
        public string PatientWeight
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientWeight); }
        }
        /// <summary>
        /// Height
        /// </summary>
        public string PatientHeight
        {
            get { return GetFirstFieldValueByFK(FK.fldPatientHeight); }
        }
        /// <summary>
        /// Device and method
        /// </summary>
        public string Device_and_method
        {
            // Reads the same FK that the constructor overwrites with the test-type text.
            get { return GetFirstFieldValueByFK(FK.fldMessageSentenceCharacterSet); }
        }
        /// <summary>
        /// Reading Date
        /// </summary>
        public string ReadingDate
        {
            get { return GetFirstFieldValueByFK(FK.fldReadingDate); }
        }
        /// <summary>
        /// Reading Time
        /// </summary>
        public string ReadingTime
        {
            get { return GetFirstFieldValueByFK(FK.fldReadingTime); }
        }
        /// <summary>
        /// SentenceID
        /// </summary>
        public string SentenceID
        {
            get { return GetFirstFieldValueByFK(FK.fldMessageSentenceID); }
        }

    }
}
