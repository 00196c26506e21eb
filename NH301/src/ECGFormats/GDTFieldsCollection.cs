/*
 * Builds and reads collections of GDT fields for a test. The main constructor lets the base class
 * fill standard fields from the sentence ID, version, patient ID and device. It then replaces the
 * first Device_and_method field's value with a label chosen from the test type. After that it
 * appends patient, date, order and comment fields taken from the test. A second constructor fills
 * a collection from the fields of an existing one, and the read-only properties look up the first
 * field value for a given FK through the base class.
 */
using System;
using System.Collections.ObjectModel;
using QUADEBEX.Data;

namespace ECGFormats
{
    /// <summary>
    /// Enumerated through a cast to Collection&lt;Field&gt;, so the fields are an ordered list that
    /// Add appends to and SetItem replaces by index.
    /// </summary>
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
            // Stays null when no Device_and_method field is present, which turns off the
            // relabelling block below.
            Field f8402 = null;

            // Finds the first field with FK Device_and_method (8402) and counts its position
            // so it can be replaced in place. If no such field exists, f8402 stays null and the
            // whole block below is skipped.
            foreach (Field f in (Collection<Field>)this)
            {
                // Matching is done on the FK enum value, not on the field's FKCode.
                if (f.FK == FK.Device_and_method)
                {
                    f8402 = f;
                    break;
                }
                // Only fields before the match are counted, so this ends as the match's zero-based
                // index; a match in third place gives 2.
                index8402++;
            }


            // In practice entry depends on f8402, because the counter never goes negative.
            if (index8402 >= 0 && f8402 != null)
            {
                // A test type not listed here leaves CustomDevMethVersion as "", so the field is
                // set to an empty string.
                switch (test.Type)
                {
                    case (EvdaTix.Common.FILETYPE_REST):
                        CustomDevMethVersion = "12 Leads ECG (standard)";
                        break;

                    case (EvdaTix.Common.FILETYPE_SPIRO):
                        CustomDevMethVersion = "Spirometry";
                        break;

                    case (EvdaTix.Common.FILETYPE_HLT):
                        CustomDevMethVersion = "HOLTER";
                        break;
                    case (EvdaTix.Common.FILETYPE_BP):
                        CustomDevMethVersion = "NIBP";
                        break;

                    case (EvdaTix.Common.FILETYPE_HLT4):
                        CustomDevMethVersion = "eHolter (up to 7 leads)";
                        break;
                }

                f8402.Value = CustomDevMethVersion;
                // Stores the updated field back at the position found by the loop, so it keeps its
                // place in the field order.
                base.SetItem(index8402, f8402);
            }


            // Each appended field gets its FKCode looked up by FK name; SenderGDTID is added with
            // only a code and no Value.
            Add(new Field(FK.SenderGDTID) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.SenderGDTID) });
            Add(new Field(FK.PatientFirstName) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.PatientFirstName), Value = test.PatientProp.FirstName });
            Add(new Field(FK.PatientLastName) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.PatientLastName), Value = test.PatientProp.LastName });
            // Dates are written as eight digits, year first; 5 March 1970 becomes "19700305".
            Add(new Field(FK.PatientDateofBirth) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.PatientDateofBirth), Value = test.PatientProp.BirthDate.ToString("yyyyMMdd") });
            // Only the Male gender code maps to "M"; every other Sex value, including unset ones,
            // becomes "F".
            Add(new Field(FK.PatientSex) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.PatientSex), Value = (test.PatientProp.Sex == ((uint)EvdaTix.Patient.Gender.Male)) ? "M" : "F" });
            Add(new Field(FK.DayTreatmentDataWereSaved) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.DayTreatmentDataWereSaved), Value = test.TestDateTime.ToString("yyyyMMdd") });
            Add(new Field(FK.ReadingDate) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.ReadingDate), Value = test.TestDateTime.ToString("yyyyMMdd") });
            // HH is the 24-hour clock, so 2:05:09 PM is written as "140509".
            Add(new Field(FK.ReadingTime) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.ReadingTime), Value = test.TestDateTime.ToString("HHmmss") });

            // Fill the Order fields
            Order = test.Order;
            // An empty order falls back to "ECG"; a null test.Order would throw here, because
            // Equals is called on it.
            if (Order.Equals(""))
                Order = "ECG";

            // The category name "G" and the order content that follows are appended as a pair, in
            // this order.
            Add(new Field(FK.NameOfOpenCategory1) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.NameOfOpenCategory1), Value = "G" });
            Add(new Field(FK.ContentOfOpenCategory1) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.ContentOfOpenCategory1), Value = Order });

            // Add the multiline notes in the GDTTest...
            foreach (String note in EvdaTix.Common.getStringsArray(test.Description, ";"))
            {
                // One Comments field is appended for each string returned for the ';' separator,
                // in the order they are returned.
                Add(new Field(FK.Comments) { FKCode = DefaultFieldsCollection.GetFieldCodeByFKName(FK.Comments), Value = note });
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fields_col"></param>
        public GDTFieldsCollection(FieldsCollection fields_col)
            : base()
        {
            // The parameterless base constructor is used, so the result holds only the given
            // collection's fields, added in their order.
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
            // This getter and the ones below read only the first field with the given FK, so any
            // later field with the same FK is not seen.
            get { return GetFirstFieldValueByFK(FK.PatientID); }
        }
        /// <summary>
        /// Last name
        /// </summary>
        public string PatientLastName
        {
            get { return GetFirstFieldValueByFK(FK.PatientLastName); }
        }
        /// <summary>
        /// First Name
        /// </summary>
        public string PatientFirstName
        {
            get { return GetFirstFieldValueByFK(FK.PatientFirstName); }
        }
        /// <summary>
        /// Date of Birth
        /// </summary>
        public string PatientDateofBirth
        {
            get { return GetFirstFieldValueByFK(FK.PatientDateofBirth); }
        }
        /// <summary>
        /// Sex
        /// </summary>
        public string PatientSex
        {
            get { return GetFirstFieldValueByFK(FK.PatientSex); }
        }
        /// <summary>
        /// Weight
        /// </summary>
        public string PatientWeight
        {
            // Reads the field whose FK carries the kilogram unit; the value stays the raw string.
            get { return GetFirstFieldValueByFK(FK.PatientWeight_kg); }
        }
        /// <summary>
        /// Height
        /// </summary>
        public string PatientHeight
        {
            // Reads the field whose FK carries the centimetre unit; no conversion is done.
            get { return GetFirstFieldValueByFK(FK.PatientHeight_cm); }
        }
        /// <summary>
        /// Device and method
        /// </summary>
        public string Device_and_method
        {
            get { return GetFirstFieldValueByFK(FK.Device_and_method); }
        }
        /// <summary>
        /// Reading Date
        /// </summary>
        public string ReadingDate
        {
            get { return GetFirstFieldValueByFK(FK.ReadingDate); }
        }
        /// <summary>
        /// Reading Time
        /// </summary>
        public string ReadingTime
        {
            get { return GetFirstFieldValueByFK(FK.ReadingTime); }
        }
        /// <summary>
        /// SentenceID
        /// </summary>
        public string SentenceID
        {
            get { return GetFirstFieldValueByFK(FK.SentenceID); }
        }

    }
}
