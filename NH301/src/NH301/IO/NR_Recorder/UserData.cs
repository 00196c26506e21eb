using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using NH301.Data;

namespace NH301.IO.NR_Recorder
{
    /// <summary>
    /// One user data entry of section 3 (or of a setup file): its type and its text.
    /// </summary>
    [Serializable]
    public class UserData
    {
        public DataType Type { get; set; }

        public string Value { get; set; }

        public UserData(DataType type, string value)
        {
            Type = type;
            Value = value;
        }
    }

    /// <summary>
    /// The user data list as stored: a UInt16 entry count, then per entry the type byte, a UInt16
    /// byte length and the UTF-8 text. Numbers are little-endian.
    /// </summary>
    public class UserDataSerializer
    {
        public byte[] Serialize(List<UserData> entries)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write((ushort)entries.Count);
                foreach (UserData entry in entries)
                {
                    byte[] text = Encoding.UTF8.GetBytes(entry.Value ?? String.Empty);
                    bw.Write((byte)entry.Type);
                    bw.Write((ushort)text.Length);
                    bw.Write(text);
                }
                bw.Flush();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Null when the bytes do not hold a whole list.
        /// </summary>
        public List<UserData> Deserialize(byte[] data)
        {
            try
            {
                int offset = 0;
                int count = BitConverter.ToUInt16(data, offset);
                offset += 2;
                List<UserData> entries = new List<UserData>(count);
                for (int i = 0; i < count; i++)
                {
                    DataType type = (DataType)data[offset];
                    int length = BitConverter.ToUInt16(data, offset + 1);
                    offset += 3;
                    if (offset + length > data.Length)
                        return null;
                    entries.Add(new UserData(type, Encoding.UTF8.GetString(data, offset, length)));
                    offset += length;
                }
                return entries;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The patient and test details the recorder stores with a new patient (an ECG Plus test):
    /// a UInt16 field count, then per field its tag byte, a UInt16 byte length and its UTF-8 text.
    /// Dates are written as yyyy-MM-ddTHH:mm:ss, numbers in decimal and the gender by its name.
    /// </summary>
    [Serializable]
    public class UserDataFromNewUserEvent
    {
        public enum Field : byte
        {
            PatientID = 1, LastName, FirstName, BirthDate, Gender, Weight, Height,
            OrderID, Technician, ReferringMD, Physician, Clinic, TestStartTime
        }

        public const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        public bool HasUserData { get; private set; }
        public string PatientID { get; private set; }
        public string LastName { get; private set; }
        public string FirstName { get; private set; }
        public DateTime BirthDate { get; private set; }
        public Genders Gender { get; private set; }
        public int Weight { get; private set; }
        public int Height { get; private set; }
        public string OrderID { get; private set; }
        public string Technician { get; private set; }
        public string ReferringMD { get; private set; }
        public string Physician { get; private set; }
        public string Clinic { get; private set; }
        /// <summary>
        /// DateTime.MaxValue when the recorder gave none, so callers keep their own test time.
        /// </summary>
        public DateTime TestStartTime { get; private set; }

        /// <summary>
        /// Reads the fields that begin at offset. A count of zero, or too few bytes for a count,
        /// gives an object without user data.
        /// </summary>
        public UserDataFromNewUserEvent(byte[] data, int offset)
        {
            Gender = Genders.Undefined;
            TestStartTime = DateTime.MaxValue;
            if (data == null || offset + 2 > data.Length)
                return;
            int count = BitConverter.ToUInt16(data, offset);
            offset += 2;
            for (int i = 0; i < count && offset + 3 <= data.Length; i++)
            {
                Field field = (Field)data[offset];
                int length = Math.Min(BitConverter.ToUInt16(data, offset + 1), data.Length - offset - 3);
                string text = Encoding.UTF8.GetString(data, offset + 3, length);
                offset += 3 + length;
                SetField(field, text);
                HasUserData = true;
            }
        }

        private void SetField(Field field, string text)
        {
            int number;
            DateTime date;
            Genders gender;
            switch (field)
            {
                case Field.PatientID: PatientID = text; break;
                case Field.LastName: LastName = text; break;
                case Field.FirstName: FirstName = text; break;
                case Field.OrderID: OrderID = text; break;
                case Field.Technician: Technician = text; break;
                case Field.ReferringMD: ReferringMD = text; break;
                case Field.Physician: Physician = text; break;
                case Field.Clinic: Clinic = text; break;
                case Field.Weight: if (Int32.TryParse(text, out number)) Weight = number; break;
                case Field.Height: if (Int32.TryParse(text, out number)) Height = number; break;
                case Field.Gender: if (Enum.TryParse(text, out gender)) Gender = gender; break;
                case Field.BirthDate:
                    if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) BirthDate = date;
                    break;
                case Field.TestStartTime:
                    if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) TestStartTime = date;
                    break;
            }
        }
    }
}
