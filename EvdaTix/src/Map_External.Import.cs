namespace EvdaTix
{
    // The constructor the HL7 reader (NH301 FileFormatHL7.initDefaultMapTable) builds its default mapping with.
    public partial class Map_External
    {
        /// <summary>
        /// Maps field dataFieldIndex (1-based), sub-field dataSubFieldIndex, of message segment
        /// segment, named description in the message format, to column field of database table
        /// table. The sending system is left empty.
        /// </summary>
        public Map_External(string segment, string table, string field, string description, int dataFieldIndex, int dataSubFieldIndex, int oruField)
            : base("", "")
        {
            m_MpSystem = "";
            m_MpSegnment = segment;
            m_MpDalledorTable = table;
            m_MpDalledorField = field;
            m_MpDescription = description;
            m_MpDataField_index = dataFieldIndex;
            m_MpDataSubField_index = dataSubFieldIndex;
            m_MpORUField = oruField;
        }
    }
}
