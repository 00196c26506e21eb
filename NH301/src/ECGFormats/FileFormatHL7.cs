/*
 * Converts messages between a text layout of segments and fields and an in-memory jagged array.
 * read splits a text message into segments and fields, write rebuilds text lines from rows the
 * database loads, and convertintoHL7Format fills rows from a worklist object. All three work on
 * the shared m_HL7Message array, where the row index follows the segment constants and column 0
 * holds a segment name. Fields are found by searching the per-segment name lists in
 * m_FormatMessage, where position i maps to column i+1. The constructor builds those lists before
 * initDefaultMapTable uses them to seed an empty database map table, and write needs initFormat to
 * run first to pick segment names and row sizes for the message type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EMSDB_dll;
using EvdaTix;
using System.Runtime.CompilerServices;
namespace ECGFormats
{
    /// <summary>
    /// Holds one message at a time in m_HL7Message. read, write and convertintoHL7Format only
    /// overwrite cells of that array, so values left by one operation stay in any cell the next one
    /// does not touch.
    /// </summary>
    public class FileFormatHL7 : Fileformat
    {
        #region members

        /// <summary>
        /// Rows are segments and columns are fields: column 0 holds the segment name and field n
        /// sits at column n. The constructor gives 50 rows of 100 columns, and initFormat later
        /// replaces some rows with arrays sized by the *COUNT constants.
        /// </summary>
        private string[][] m_HL7Message;
        /// <summary>
        /// Ten rows are allocated but only rows MSH through MSA (0 to 7) are filled. Each row lists
        /// field names in field order, and a name found at position i through Array.IndexOf
        /// addresses column i+1 of the matching m_HL7Message row.
        /// </summary>
        private string[][] m_FormatMessage;
        /// <summary>
        /// Segment names handed to m_db.initMessageArraylist together with this array's Length as
        /// the count. initFormat fills the first six slots or swaps in a two-element array.
        /// </summary>
        private string[] m_segmentNameIn;
        /// <summary>
        /// Its elements are never set in this class. write reads them after passing the array to
        /// m_db.initMessageArraylist, treating slot k as the name of m_HL7Message row k.
        /// </summary>
        private string[] m_segNamesOut;
        /// <summary>
        /// Stays empty until write finds a non-empty control id field in the MSH row. It is exposed
        /// through ControlId.
        /// </summary>
        private string m_message_control_id;
        /// <summary>
        /// Starts at Common.DEFAULTDATETIME and changes only when read parses the MSH date field or
        /// a caller sets MessageDate.
        /// </summary>
        private DateTime m_MessageDate;

        /// <summary>
        /// Used for the map table check and inserts, the message type lookup, and loading rows for
        /// write and initWorkList.
        /// </summary>
        private DataBaseClass m_db;

        #region message fields

        /// <summary>
        /// Row indexes shared by m_HL7Message, m_FormatMessage and m_segmentNameIn. For example,
        /// PID = 1 selects the second row of each.
        /// </summary>
        public const int MSH = 0;
        public const int PID = 1;
        public const int PV1 = 2;
        public const int ORC = 3;
        public const int OBR = 4;
        public const int OBX = 5;
        public const int QRD = 6;
        public const int MSA = 7;
        public const int NXT = 8;

        /// <summary>
        /// Each count equals the number of names in the matching m_FormatMessage row: 13 for MSH,
        /// 30 for PID, 52 for PV1, 19 for ORC, 36 for OBR, 17 for OBX, 12 for QRD and 6 for MSA.
        /// initFormat uses them as row lengths.
        /// </summary>
        public const int MSHCOUNT = 13;
        public const int PIDCOUNT = 30;
        public const int OBRCOUNT = 36;
        public const int OBXCOUNT = 17;
        public const int QRDCOUNT = 12;
        public const int ORCCOUNT = 19;
        public const int PV1COUNT = 52;
        public const int MSACOUNT = 6;
        /// <summary>
        /// Number of rows in m_HL7Message and of slots in both segment-name arrays. readMessage
        /// stops storing segments once all 50 rows are used.
        /// </summary>
        public const int SEGSNUM = 50;
        #endregion //message fields
        #endregion //members

        #region constructors

        /// <summary>
        /// Builds HL7 Format: type is the fileFormat enum-->eFileFormatType.cs
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileType"></param>
        /// <param name="db"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileFormatHL7(string fileName, int fileType, DataBaseClass db)
            : base(fileName, fileType)
        {
            // Both identifiers start as empty strings, so OrderNumber and ControlId return ""
            // rather than null until write finds values.
            m_orderNumber = "";
            m_message_control_id = "";

            // 100 columns per row let readMessage store a segment name plus up to 99 fields before
            // initFormat resizes any row.
            m_HL7Message = new string[SEGSNUM][];
            for (int i = 0; i < SEGSNUM; i++)
            {
                m_HL7Message[i] = new string[100];
            }
            

            // Must be assigned before the constructor's last step, because initDefaultMapTable
            // queries this database immediately.
            m_db = db;

            // Both arrays get 50 slots, one per possible row, to match the row count of
            // m_HL7Message.
            m_segmentNameIn = new string[SEGSNUM];
            m_segNamesOut = new string[SEGSNUM];

            //initialize HL7 segments message
            //MSH
            m_FormatMessage = new string[10][];

            // MSH names come first, followed by PID, PV1, ORC, OBR, OBX, QRD and MSA. Some names
            // recur across rows; for example, _8804 is first in PV1, OBR and OBX. ORC holds _10690
            // at positions 1 and 3, so any lookup by that name returns 1 and writes column 2.
            m_FormatMessage[0] = new string[] {
                    EMSDB_dll.Resources.Language.LanguageResource._7352, EMSDB_dll.Resources.Language.LanguageResource._7392, EMSDB_dll.Resources.Language.LanguageResource._7432, EMSDB_dll.Resources.Language.LanguageResource._7466,
                EMSDB_dll.Resources.Language.LanguageResource._7510, EMSDB_dll.Resources.Language.LanguageResource._7548, EMSDB_dll.Resources.Language.LanguageResource._7586, EMSDB_dll.Resources.Language.LanguageResource._7606, EMSDB_dll.Resources.Language.LanguageResource._7632,
                EMSDB_dll.Resources.Language.LanguageResource._7668, EMSDB_dll.Resources.Language.LanguageResource._7696, EMSDB_dll.Resources.Language.LanguageResource._7718, EMSDB_dll.Resources.Language.LanguageResource._7750};

            //PID
            m_FormatMessage[1] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._7792, EMSDB_dll.Resources.Language.LanguageResource._7826, EMSDB_dll.Resources.Language.LanguageResource._7870, EMSDB_dll.Resources.Language.LanguageResource._7914,
                EMSDB_dll.Resources.Language.LanguageResource._7954, EMSDB_dll.Resources.Language.LanguageResource._7982, EMSDB_dll.Resources.Language.LanguageResource._8020, EMSDB_dll.Resources.Language.LanguageResource._8046,EMSDB_dll.Resources.Language.LanguageResource._8056, 
                EMSDB_dll.Resources.Language.LanguageResource._8084, EMSDB_dll.Resources.Language.LanguageResource._8096, 
                EMSDB_dll.Resources.Language.LanguageResource._8128, EMSDB_dll.Resources.Language.LanguageResource._8152, EMSDB_dll.Resources.Language.LanguageResource._8188, EMSDB_dll.Resources.Language.LanguageResource._8232, 
                EMSDB_dll.Resources.Language.LanguageResource._8268, EMSDB_dll.Resources.Language.LanguageResource._8298, EMSDB_dll.Resources.Language.LanguageResource._8318, EMSDB_dll.Resources.Language.LanguageResource._8362, EMSDB_dll.Resources.Language.LanguageResource._8400, 
                EMSDB_dll.Resources.Language.LanguageResource._8448, EMSDB_dll.Resources.Language.LanguageResource._8486, EMSDB_dll.Resources.Language.LanguageResource._8512, EMSDB_dll.Resources.Language.LanguageResource._8536, EMSDB_dll.Resources.Language.LanguageResource._8584, 
                EMSDB_dll.Resources.Language.LanguageResource._8608, EMSDB_dll.Resources.Language.LanguageResource._8634, EMSDB_dll.Resources.Language.LanguageResource._8682, EMSDB_dll.Resources.Language.LanguageResource._8708, EMSDB_dll.Resources.Language.LanguageResource._8758};

            //PV1
            m_FormatMessage[2] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._8804, EMSDB_dll.Resources.Language.LanguageResource._8818, EMSDB_dll.Resources.Language.LanguageResource._8846, 
                EMSDB_dll.Resources.Language.LanguageResource._8896, EMSDB_dll.Resources.Language.LanguageResource._8926, EMSDB_dll.Resources.Language.LanguageResource._8960, EMSDB_dll.Resources.Language.LanguageResource._9004, 
                EMSDB_dll.Resources.Language.LanguageResource._9038, EMSDB_dll.Resources.Language.LanguageResource._9070, EMSDB_dll.Resources.Language.LanguageResource._9106, EMSDB_dll.Resources.Language.LanguageResource._9140, 
                EMSDB_dll.Resources.Language.LanguageResource._9178, EMSDB_dll.Resources.Language.LanguageResource._9226, EMSDB_dll.Resources.Language.LanguageResource._9272, EMSDB_dll.Resources.Language.LanguageResource._9298,
                EMSDB_dll.Resources.Language.LanguageResource._9334, EMSDB_dll.Resources.Language.LanguageResource._9364, 
                EMSDB_dll.Resources.Language.LanguageResource._9398, EMSDB_dll.Resources.Language.LanguageResource._9424, 
                EMSDB_dll.Resources.Language.LanguageResource._9450, EMSDB_dll.Resources.Language.LanguageResource._9482, EMSDB_dll.Resources.Language.LanguageResource._9526, EMSDB_dll.Resources.Language.LanguageResource._9554,
                EMSDB_dll.Resources.Language.LanguageResource._9582, EMSDB_dll.Resources.Language.LanguageResource._9610, EMSDB_dll.Resources.Language.LanguageResource._9656, EMSDB_dll.Resources.Language.LanguageResource._9688, EMSDB_dll.Resources.Language.LanguageResource._9720, 
                EMSDB_dll.Resources.Language.LanguageResource._9748, EMSDB_dll.Resources.Language.LanguageResource._9794, EMSDB_dll.Resources.Language.LanguageResource._9840, EMSDB_dll.Resources.Language.LanguageResource._9878, EMSDB_dll.Resources.Language.LanguageResource._9924, 
                EMSDB_dll.Resources.Language.LanguageResource._9970, EMSDB_dll.Resources.Language.LanguageResource._10018, EMSDB_dll.Resources.Language.LanguageResource._10056, 
                EMSDB_dll.Resources.Language.LanguageResource._10100, EMSDB_dll.Resources.Language.LanguageResource._10144, 
                EMSDB_dll.Resources.Language.LanguageResource._10164, EMSDB_dll.Resources.Language.LanguageResource._10202, EMSDB_dll.Resources.Language.LanguageResource._10224, EMSDB_dll.Resources.Language.LanguageResource._10254, 
                EMSDB_dll.Resources.Language.LanguageResource._10288, EMSDB_dll.Resources.Language.LanguageResource._10336, EMSDB_dll.Resources.Language.LanguageResource._10366, EMSDB_dll.Resources.Language.LanguageResource._10404, 
                EMSDB_dll.Resources.Language.LanguageResource._10450, EMSDB_dll.Resources.Language.LanguageResource._10478, EMSDB_dll.Resources.Language.LanguageResource._10514, EMSDB_dll.Resources.Language.LanguageResource._10544, 
                EMSDB_dll.Resources.Language.LanguageResource._10580, EMSDB_dll.Resources.Language.LanguageResource._10612 };

            //ORC
            m_FormatMessage[3] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._10662, EMSDB_dll.Resources.Language.LanguageResource._10690, EMSDB_dll.Resources.Language.LanguageResource._10720, EMSDB_dll.Resources.Language.LanguageResource._10690, EMSDB_dll.Resources.Language.LanguageResource._10750, 
                EMSDB_dll.Resources.Language.LanguageResource._10776, EMSDB_dll.Resources.Language.LanguageResource._10804, EMSDB_dll.Resources.Language.LanguageResource._10838, EMSDB_dll.Resources.Language.LanguageResource._10854, 
                EMSDB_dll.Resources.Language.LanguageResource._10900, EMSDB_dll.Resources.Language.LanguageResource._10924, EMSDB_dll.Resources.Language.LanguageResource._10948, EMSDB_dll.Resources.Language.LanguageResource._10984, 
                EMSDB_dll.Resources.Language.LanguageResource._11020, EMSDB_dll.Resources.Language.LanguageResource._11062, EMSDB_dll.Resources.Language.LanguageResource._11110, EMSDB_dll.Resources.Language.LanguageResource._11158, 
                EMSDB_dll.Resources.Language.LanguageResource._11202, EMSDB_dll.Resources.Language.LanguageResource._11234};

            //OBR
            m_FormatMessage[4] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._8804, EMSDB_dll.Resources.Language.LanguageResource._11254, EMSDB_dll.Resources.Language.LanguageResource._11286, EMSDB_dll.Resources.Language.LanguageResource._11318, EMSDB_dll.Resources.Language.LanguageResource._11358, 
                EMSDB_dll.Resources.Language.LanguageResource._11378, EMSDB_dll.Resources.Language.LanguageResource._11416, EMSDB_dll.Resources.Language.LanguageResource._11458, EMSDB_dll.Resources.Language.LanguageResource._11506, EMSDB_dll.Resources.Language.LanguageResource._11542, 
                EMSDB_dll.Resources.Language.LanguageResource._11584, EMSDB_dll.Resources.Language.LanguageResource._11624, EMSDB_dll.Resources.Language.LanguageResource._11648, EMSDB_dll.Resources.Language.LanguageResource._11692, EMSDB_dll.Resources.Language.LanguageResource._11736, 
                EMSDB_dll.Resources.Language.LanguageResource._10948, EMSDB_dll.Resources.Language.LanguageResource._11768, EMSDB_dll.Resources.Language.LanguageResource._11814, EMSDB_dll.Resources.Language.LanguageResource._11846, EMSDB_dll.Resources.Language.LanguageResource._11878, 
                EMSDB_dll.Resources.Language.LanguageResource._11910, EMSDB_dll.Resources.Language.LanguageResource._11942, EMSDB_dll.Resources.Language.LanguageResource._11992, EMSDB_dll.Resources.Language.LanguageResource._12028, EMSDB_dll.Resources.Language.LanguageResource._12072, 
                EMSDB_dll.Resources.Language.LanguageResource._12100, EMSDB_dll.Resources.Language.LanguageResource._12130, EMSDB_dll.Resources.Language.LanguageResource._12164, EMSDB_dll.Resources.Language.LanguageResource._12196, EMSDB_dll.Resources.Language.LanguageResource._12234, 
                EMSDB_dll.Resources.Language.LanguageResource._12274, EMSDB_dll.Resources.Language.LanguageResource._12306, EMSDB_dll.Resources.Language.LanguageResource._12352, EMSDB_dll.Resources.Language.LanguageResource._12398, 
                EMSDB_dll.Resources.Language.LanguageResource._12422, EMSDB_dll.Resources.Language.LanguageResource._12458};

            //OBX
            m_FormatMessage[5] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._8804, EMSDB_dll.Resources.Language.LanguageResource._12496, EMSDB_dll.Resources.Language.LanguageResource._12518, 
                EMSDB_dll.Resources.Language.LanguageResource._12564, EMSDB_dll.Resources.Language.LanguageResource._12602, EMSDB_dll.Resources.Language.LanguageResource._12642, 
                EMSDB_dll.Resources.Language.LanguageResource._12656, EMSDB_dll.Resources.Language.LanguageResource._12688, EMSDB_dll.Resources.Language.LanguageResource._12718, EMSDB_dll.Resources.Language.LanguageResource._12744, 
                EMSDB_dll.Resources.Language.LanguageResource._12788, EMSDB_dll.Resources.Language.LanguageResource._12828, EMSDB_dll.Resources.Language.LanguageResource._12870, EMSDB_dll.Resources.Language.LanguageResource._12920, 
                EMSDB_dll.Resources.Language.LanguageResource._12962, EMSDB_dll.Resources.Language.LanguageResource._12988, EMSDB_dll.Resources.Language.LanguageResource._13030};

            //QRD
            m_FormatMessage[6] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._13068, EMSDB_dll.Resources.Language.LanguageResource._13098, EMSDB_dll.Resources.Language.LanguageResource._13132, 
                EMSDB_dll.Resources.Language.LanguageResource._13162, EMSDB_dll.Resources.Language.LanguageResource._13180, EMSDB_dll.Resources.Language.LanguageResource._13224, 
                EMSDB_dll.Resources.Language.LanguageResource._13260, EMSDB_dll.Resources.Language.LanguageResource._13308, EMSDB_dll.Resources.Language.LanguageResource._13344, EMSDB_dll.Resources.Language.LanguageResource._13382, 
                EMSDB_dll.Resources.Language.LanguageResource._13418, EMSDB_dll.Resources.Language.LanguageResource._13458};

            //MSA
            m_FormatMessage[7] = new string[] {
                EMSDB_dll.Resources.Language.LanguageResource._13496, EMSDB_dll.Resources.Language.LanguageResource._7632, EMSDB_dll.Resources.Language.LanguageResource._13538, EMSDB_dll.Resources.Language.LanguageResource._13564,
                EMSDB_dll.Resources.Language.LanguageResource._13612, EMSDB_dll.Resources.Language.LanguageResource._13666};

            // The map table seeding that follows depends on every name list above already
            // existing, because it locates field positions with Array.IndexOf on them.
            m_MessageDate = Common.DEFAULTDATETIME;

            //Check in DB if the table map is empty, if so start initialising map table
            initDefaultMapTable();
        }
    
        #endregion //constructors

        #region properties

        #region ECG message properties

        /// <summary>
        /// Holds the default date until read parses one from the MSH segment or a caller assigns
        /// it.
        /// </summary>
        public DateTime MessageDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_MessageDate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_MessageDate = value;
            }
        }

        /// <summary>
        /// write sets this from the first OBR row whose order-number field is non-empty. Otherwise
        /// it keeps its previous value.
        /// </summary>
        public string OrderNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_orderNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_orderNumber = value;
            }

        }

        /// <summary>
        /// write sets this from the MSH control id field only when that field is non-empty.
        /// </summary>
        public string ControlId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_message_control_id;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_message_control_id = value;
            }

        }
        #endregion //ECG message properties

        #endregion //properties

        #region methods

        /// <summary>
        /// initialize the HL7 format of ECG message according the main fields
        /// MSH Message HEADER
        /// PID Patient record
        /// PV1 Patient Visit
        /// ORC Common order segment
        /// OBR Observation request
        /// OBX Observation/Result
        /// QRD Query response
        /// </summary>
        /// <param name="messageType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initFormat(string messageType)
        {
            // Row 0 is always replaced by a fresh 13-slot array (MSHCOUNT), whatever the type, so
            // earlier MSH values are dropped before the database refills it.
            m_HL7Message[0] = new string[13];

            // For this type, six segment names are set and rows 1 to 5 get the lengths of their
            // segments. Any other segment-name slots keep whatever they held before.
            if (messageType.Equals(EMSDB_dll.Resources.Language.LanguageResource._13698))
            {
                m_segmentNameIn[MSH] = EMSDB_dll.Resources.Language.LanguageResource._13716;
                    m_segmentNameIn[PID] = EMSDB_dll.Resources.Language.LanguageResource._13726;
                    m_segmentNameIn[PV1] = EMSDB_dll.Resources.Language.LanguageResource._13736;
                    m_segmentNameIn[ORC] = EMSDB_dll.Resources.Language.LanguageResource._13746;
                    m_segmentNameIn[OBR] = EMSDB_dll.Resources.Language.LanguageResource._13756;
                    m_segmentNameIn[OBX] = EMSDB_dll.Resources.Language.LanguageResource._13766;
                

                m_HL7Message[1] = new string[PIDCOUNT];
                m_HL7Message[2] = new string[PV1COUNT];
                m_HL7Message[3] = new string[ORCCOUNT];
                m_HL7Message[4] = new string[OBRCOUNT];
                m_HL7Message[5] = new string[OBXCOUNT];

                // Rows 6 through 49 (44 rows) each get 17 columns, enough for one observation
                // segment per row. Row QRD (6) is sized this way too, not by QRDCOUNT.
                for (int i = OBX+1; i < SEGSNUM; i++)
                {
                    m_HL7Message[i] = new string[OBXCOUNT];
                }
            }
            else
            {
                // For this type, only two segment names are sent, because write passes
                // m_segmentNameIn.Length (2) as the count. The field itself is replaced, so the
                // two-slot array stays for the rest of this instance. Any other message type
                // changes nothing here beyond row 0.
                if (messageType.Equals(EMSDB_dll.Resources.Language.LanguageResource._13776))
                {
                    m_segmentNameIn = new string[2];

                    m_segmentNameIn[MSH] = EMSDB_dll.Resources.Language.LanguageResource._13716;
                    m_segmentNameIn[1] = EMSDB_dll.Resources.Language.LanguageResource._13794;

                    // Only row 1 is resized, to 12 columns for the query segment. Rows 2 and up
                    // keep their earlier sizes.
                    m_HL7Message[1] = new string[QRDCOUNT];
                    
                }
            }
        }

        /// <summary>
        /// Load internal table named map_external if it is empty
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initDefaultMapTable()
        {
            // Scratch values shared by every loop below. Each loop resets them per column so
            // nothing carries over from the previous match.
            string _externalName = "";
            string _name = "";
            int _index = 0;
            int Col = 0;
            int _editable = 1;

            // table is not empty do not load the default map
            if (!m_db.isMapTableEmpty())
                return;

            // All entries are collected first and inserted only at the end, so an exception during
            // any search loop inserts nothing. An exception during the insert loop keeps the rows
            // already inserted, and the empty catch hides the error in both cases.
            List<ObjectDB> lstMapExternal = new List<ObjectDB>();
            try
            {
                // Each loop enumerates m_db directly after a searchTableFields call, so it relies
                // on that call setting the columns m_db yields for the named table.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._13804);
                foreach (ObjectDB item in m_db)
                {
                    // Defaults for an ordinary mapping: component 0 and editable. Only some
                    // branches below override them.
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    // Maps each column name to a PID field name. Three columns map to the same
                    // field _7954 and are told apart by Col 0, 1 and 2; the last two are marked
                    // not editable.
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._13832)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7870;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._13874)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7954;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._13902)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7954;
                        Col = 1;
                        _editable = 0;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._13940)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7954;
                        Col = 2;
                        _editable = 0;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._13980)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8152;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14008)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8188;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14038)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8020;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14076)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8046;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14086)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8096;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14104)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7826;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14146)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8318;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14194)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8486;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14238)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7792;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14270)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7982;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14328)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8056;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14358)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8298;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14394)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8268;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14442)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8128;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14484)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8232;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14520)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8512;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14562)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8536;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14628)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8584;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14670)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8608;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14712)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8634;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14780)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8682;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14822)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8708;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14870)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8758;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14920)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8084;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14948)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8362;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._14986)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8400;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15034)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8448;

                    // A column that matches no branch keeps an empty _externalName and gets no map
                    // entry.
                    if (!_externalName.Equals(""))
                    {
                        // The stored field number is position + 1 because column 0 of a message
                        // row holds the segment name. For example, _7870 sits at position 2 of the
                        // PID list, so its column is mapped to field 3.
                        _index = Array.IndexOf(m_FormatMessage[PID], _externalName);
                        if (_index >= 0)
                        {

                            // The entry records segment name _13726, which is the same string
                            // initFormat stores for PID, along with table _13804, the column, the
                            // field name, the field number, Col and the editable flag.
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13726, EMSDB_dll.Resources.Language.LanguageResource._13804, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // MSH mappings come from table _15088. For example, _7392 is at position 1 of the
                // MSH list, giving field 2.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15088);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._15108)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7392;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15150)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7432;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15186)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7466;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15232)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7510;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15272)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7548;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15318)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7606;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15346)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7632;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15386)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7668;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15416)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._7696;

                    if (!_externalName.Equals(""))
                    {
                        // Same position lookup against the MSH name list. Names absent from that
                        // list are skipped.
                        _index = Array.IndexOf(m_FormatMessage[MSH], _externalName);
                        if (_index >= 0)
                        {

                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13716, EMSDB_dll.Resources.Language.LanguageResource._15088, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }


                // OBR mappings from table _15440. Here _11286 (position 2, field 3) and _11318
                // (position 3, field 4) are both given Col 1.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15440);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._15456)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11286;
                        Col = 1;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15484)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11416;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15506)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12274;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15532)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11318;
                        Col = 1;
                    }

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[OBR], _externalName);
                        if (_index >= 0)
                        {
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13756, EMSDB_dll.Resources.Language.LanguageResource._15440, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // Reads table _15440 again, this time for ORC. Column _15456 also matched in the
                // OBR loop, so it gets two entries: OBR field 3 and ORC field 3 (_10720 at
                // position 2).
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15440);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    // _10690 occurs twice in the ORC list, but IndexOf returns the first position
                    // (1), so this column maps to field 2.
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._15580)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10690;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15456)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10720;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15608)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10662;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15632)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10804;
                        Col = 6;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15660)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11062;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15704)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10948;

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[ORC], _externalName);
                        if (_index >= 0)
                        {

                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13746, EMSDB_dll.Resources.Language.LanguageResource._15440, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }
                // PV1 mappings, again from table _15440. _editable starts at 0 here, so every PV1
                // entry is stored as not editable.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15440);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 0;
                    _name = item.Name;
                    // Three columns share field _9070, position 8 in the PV1 list and therefore
                    // field 9, with Col 1, 2 and 3. _8846 maps to field 3 with Col 5.
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._15742)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._9070;
                        Col = 1;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15772)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._9070;
                        Col = 2;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15806)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._9070;
                        Col = 3;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15842)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8818;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15862)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8846;
                        Col = 5;
                    }

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[PV1], _externalName);
                        if (_index >= 0)
                        {
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13736, EMSDB_dll.Resources.Language.LanguageResource._15440, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // QRD mappings from table _15888. They are tagged _13794, the name initFormat
                // sends as the second segment for the other message type. _13068 is at position 0,
                // giving field 1.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15888);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._15902)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13068;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15930)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13098;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15954)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13132;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15974)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13162;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15982)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13260;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16030)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13308;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16066)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13344;

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[QRD], _externalName);
                        if (_index >= 0)
                        {

                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13794, EMSDB_dll.Resources.Language.LanguageResource._15888, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // OBR mappings from table _16104. _11318 appears twice, as Col 1 and Col 2 of
                // field 4. _11254 maps to field 2, the same field write reads the order number
                // from.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._16104);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._16122)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8804;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16138)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11286;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16174)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11318;
                        Col = 1;
                    }
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16218)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11416;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._15704)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._10948;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16272)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12072;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16302)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11254;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16336)
                    {
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._11318;
                        Col = 2;
                    }

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[OBR], _externalName);
                        if (_index >= 0)
                        {
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13756, EMSDB_dll.Resources.Language.LanguageResource._16104, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }


                // OBX mappings from table _16372. _8804 is at position 0 of the OBX list, giving
                // field 1.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._16372);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._16122)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._8804;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16400)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12496;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16424)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12518;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16470)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12602;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16512)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12656;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16546)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12788;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16590)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12920;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16624)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12642;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16638)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._12564;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16676)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13030;

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[OBX], _externalName);
                        if (_index >= 0)
                        {
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._13766, EMSDB_dll.Resources.Language.LanguageResource._16372, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // MSA mappings reuse the MSH table _15088 and are tagged _16770, a name initFormat
                // never puts into m_segmentNameIn. _13496 gives field 1 and _13538 (position 2)
                // gives field 3.
                m_db.searchTableFields(EMSDB_dll.Resources.Language.LanguageResource._15088);
                foreach (ObjectDB item in m_db)
                {
                    Col = 0;
                    _externalName = "";
                    _editable = 1;
                    _name = item.Name;
                    if (_name == EMSDB_dll.Resources.Language.LanguageResource._16716)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13496;
                    else if (_name == EMSDB_dll.Resources.Language.LanguageResource._16742)
                        _externalName = EMSDB_dll.Resources.Language.LanguageResource._13538;

                    if (!_externalName.Equals(""))
                    {
                        _index = Array.IndexOf(m_FormatMessage[MSA], _externalName);
                        if (_index >= 0)
                        {
                            Map_External MapItem = new Map_External(EMSDB_dll.Resources.Language.LanguageResource._16770, EMSDB_dll.Resources.Language.LanguageResource._15088, item.Name, _externalName, _index + 1, Col, _editable);
                            lstMapExternal.Add((ObjectDB)MapItem);
                        }
                    }
                }

                // Inserts run in the order the loops added entries, each through the database
                // connection string.
                foreach (ObjectDB item in lstMapExternal)
                {
                    ((Map_External)item).insert(m_db.ConnectionString);
                }

            }
            catch (Exception)
            {
            }

        }

        #region file IO

        /// <summary>
        /// Read the HL7 file format and update the HL7 format of ECG message
        /// </summary>
        /// <param name="br"></param>
        /// <param name="param">optional does not care</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void read(BinaryReader br,int param)
        {
            // Neither br nor param is used; the message is read again from FileName as text.
            StreamReader sr = null;
            int Indx_S = -1;
            int Indx_E = -1;
            string message = "";
            string segment = "";

            try
            {
                sr = File.OpenText(FileName);

                if (sr == null)
                    return;

                // The whole text is loaded at once, and the loop below consumes it from the front.
                message = sr.ReadToEnd();

                // Each pass cuts one message off the front. It looks for _7338 first and falls
                // back to _16780 when _7338 is absent. A match after position 0 makes the text
                // before it the current piece, and a match at 0 or none makes the whole remainder
                // the piece.
                do
                {    //start of MSH
                    Indx_S = message.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._7338);  
                    if (Indx_S == -1)
                        Indx_S = message.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16780);  

                    if (Indx_S>0) 
                        segment = message.Substring(0, Indx_S); 
                    else 
                        segment = message;

                    Indx_E = segment.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16780);
                    // When the piece contains _16780 or _16786, the remainder is trimmed. With
                    // Indx_S = 40, the next pass starts at character 42 of the old text; with
                    // Indx_S at 0 it starts after Indx_E. Either way the text shrinks by at least
                    // one character, so the loop ends.
                    if (Indx_E != -1 || (Indx_E = segment.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16786))!=-1)
                    {
                        if(Indx_S>0)
                            message = message.Substring(Indx_S + 2, message.Length - Indx_S - 2);
                        else
                            message = message.Substring(Indx_E + 1, message.Length - Indx_E - 1);
                    }
                    else
                    {
                        // No separator was found inside the piece, so it is the last one and
                        // clearing message ends the loop.
                        segment = message;
                        message = "";
                    }

                    // readMessage restarts at row 0 on every call, so after the loop the rows hold
                    // the last piece's segments plus any cells that earlier pieces filled and this
                    // one did not overwrite.
                    readMessage(segment);

                }
                while (!(message.Equals("")));

                sr.Close();

                //update the message date
                Indx_S = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7548);
                // _7548 is at position 5 of the MSH list, so the date is read from column 6 of row
                // 0. A null in that cell throws, and the outer catch logs and rethrows it.
                if (Indx_S >= 0 && !m_HL7Message[0][Indx_S + 1].Equals(""))
                {
                    try
                    {
                        // Tries format _6786 first and _16806 second. If both fail, the
                        // FormatException reaches the outer catch and is logged and rethrown.
                        m_MessageDate = DateTime.ParseExact(m_HL7Message[0][Indx_S + 1], EMSDB_dll.Resources.Language.LanguageResource._6786, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        m_MessageDate = DateTime.ParseExact(m_HL7Message[0][Indx_S + 1], EMSDB_dll.Resources.Language.LanguageResource._16806  , System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure is written to the Windows log before being passed on to the
                // caller.
                WindowsLogHelper.WriteToWindowsLog(ex);
                throw ex;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void readMessage(string messageStr)
        {
            // Cnt_R is the row being filled and starts at -1 so the first segment goes to row 0. x
            // is the column within that row. _size is how many characters of separator to skip.
            int Indx_S = -1, Cnt_R = -1, x = 0;
            int _size = 2;
            string message = messageStr;
            string segment = "";
            string field = "";

            do
            {     //start of segment 
                // Picks the segment separator: _7338 skips 2 characters, _16780 skips 1, and
                // _16786 skips 8, the last only when found after position 0.
                Indx_S = message.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._7338);  
                if (Indx_S == -1)
                {
                    Indx_S = message.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16780);  
                    if (Indx_S == -1)
                    {
                        Indx_S = message.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16786); 
                        if (Indx_S > 0)
                            _size = 8;
                    }
                    else
                    {
                        _size = 1;
                    }
                }

                // A separator at position 0 or none at all makes the whole remainder the final
                // segment.
                if (Indx_S>0) 
                {
                    segment = message.Substring(0, Indx_S);
                    message = message.Substring(Indx_S+_size, message.Length - Indx_S-_size);
                }
                else 
                {
                    segment = message;
                    message = "";
                }

                // Only empty input reaches this point, because a split after position 0 always
                // yields a non-empty segment.
                if (segment.Equals(""))
                    break;

                // The segment name is the text before the first _16834. If that delimiter is
                // missing or at position 0, parsing stops for every segment still remaining.
                Indx_S = segment.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16834);
                if (Indx_S <= 0)
                    break;

                field = segment.Substring(0, Indx_S);

                if (!field.Equals(""))
                {
                    // Once all 50 rows are used, the remaining segments are dropped.
                    if (Cnt_R + 1 >= m_HL7Message.Length)
                        break;
                    Cnt_R++;
                    // x is 0 here, so column 0 takes the segment name, matching the column layout
                    // the name-list lookups expect.
                    m_HL7Message[Cnt_R][x] = field;
                    segment = segment.Substring(Indx_S + 1, segment.Length - Indx_S - 1);
                    Indx_S = -1;
                    do
                    {    //start of medical field 
                        // Each pass stores the text up to the next delimiter in the next column.
                        // Two adjacent delimiters store an empty string, keeping field numbers
                        // aligned with columns.
                        Indx_S = segment.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._16834); 
                        if (Indx_S >= 0)
                        {
                            if (segment.Equals(""))
                                break;

                            // Fields past the row's length are consumed but not stored. For
                            // example, a 17-column row keeps the name plus 16 fields and drops
                            // field 17 onward.
                            if (x + 1 < m_HL7Message[Cnt_R].Length)
                                m_HL7Message[Cnt_R][++x] = segment.Substring(0, Indx_S);
                            segment = segment.Substring(Indx_S + 1, segment.Length - Indx_S - 1);
                        }
                        else
                        {
                            // Text after the last delimiter becomes the final field. A segment
                            // ending in a delimiter adds no extra column.
                            if(!segment.Equals("") && x + 1 < m_HL7Message[Cnt_R].Length)
                                m_HL7Message[Cnt_R][++x] = segment;
                        }
                    }
                    while (Indx_S >= 0);
                    // Rows are not cleared, so columns past the last parsed field keep any earlier
                    // values.
                    x = 0;
                }
            }
            while (!message.Equals(""));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool initWorkList()
        {
            // Hands the whole parsed array to the database and returns its result, so it is
            // meaningful only after read has filled the rows.
            return m_db.initWorklist(m_HL7Message);
        }

        //file Writer
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            // _id comes from the file name prefix before _1522. For example, a name starting with
            // "125" followed by that marker gives 125.
            int _id = 0;
            int cRow = 0;
            int indx = -1, _col = 0;
            bool _bis_empty = false;
            string _messageType = "";
            string _segment = "";
            string _filename = Path.GetFileName(FileName);

            indx = _filename.IndexOf(EMSDB_dll.Resources.Language.LanguageResource._1522);
            // Without the marker, write returns before touching the file. A non-numeric prefix
            // makes Convert.ToInt32 throw FormatException.
            if (indx >= 0)
            {
                _id = Convert.ToInt32(_filename.Substring(0, indx));
            }
            else
                return;

            // The stored message type decides, through initFormat, which segment names are
            // requested and how wide each row is. This has to happen before the database fills the
            // rows.
            _messageType = m_db.getMessageType((uint)_id);
            initFormat(_messageType);

            // The given writer is closed and the file deleted before the content is rebuilt. If
            // initMessageArraylist returns false, the file stays deleted and nothing is written.
            wr.Close();

            File.Delete(FileName);

            //initialize array
            if (m_db.initMessageArraylist(m_HL7Message, m_segmentNameIn, m_segNamesOut, m_segmentNameIn.Length, _id))
            {
                // _7632 is at position 8 of the MSH list, so the control id is read from column 9
                // of row 0. It is kept only when non-empty.
                indx = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7632);
                if (indx >= 0 && !string.IsNullOrEmpty(m_HL7Message[MSH][indx + 1]))
                    m_message_control_id = m_HL7Message[MSH][indx + 1];

                // cRow advances with every slot, so slot k is checked against row k. _11254 is at
                // OBR position 1, and the first OBR-named row with a non-empty column 2 sets the
                // order number and ends the scan.
                foreach (string item in m_segNamesOut)
                {
                    if (item != null && item.Equals(EMSDB_dll.Resources.Language.LanguageResource._13756))
                    {
                        indx = Array.IndexOf(m_FormatMessage[OBR], EMSDB_dll.Resources.Language.LanguageResource._11254);
                        if (indx >= 0 && !string.IsNullOrEmpty(m_HL7Message[cRow][indx + 1]))
                        {
                            m_orderNumber = m_HL7Message[cRow][indx + 1];
                            break;
                        }
                    }
                    cRow++;
                }

                // Column 0 of row 0 is overwritten with _16840 just before output. The earlier
                // control id and order number lookups read other columns, so they are unaffected.
                m_HL7Message[0][0] = EMSDB_dll.Resources.Language.LanguageResource._16840;
                // Reset so output starts again at row 0, aligned with slot 0 of m_segNamesOut.
                cRow = 0;

                // FileMode.Create makes a new file at the path deleted above.
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter eStr = new StreamWriter(fs))
                    {

                        // Each line is the slot name, then every column each followed by _16834,
                        // column 0 included. For example, name S over columns [n, a, b] gives S,
                        // n, a and b, each followed by the delimiter. cRow advances even for null
                        // or empty names so rows stay aligned.
                        foreach (string segmentName in m_segNamesOut)
                        {
                            if (segmentName != null && !segmentName.Equals(""))
                            {
                                _bis_empty = false;
                                _col = 0;
                                _segment = segmentName + EMSDB_dll.Resources.Language.LanguageResource._16834;
                                for (int i = 0; i < m_HL7Message[cRow].Length; i++)
                                {
                                    if (m_HL7Message[cRow][i] != null && !m_HL7Message[cRow][i].Equals(""))
                                        _bis_empty = true;
                                    _segment = _segment + m_HL7Message[cRow][i] + EMSDB_dll.Resources.Language.LanguageResource._16834;
                                }
                                // _bis_empty turns true as soon as any column has text. Rows with
                                // only null or empty columns are not written.
                                if (_bis_empty) 
                                {
                                    eStr.WriteLine(_segment);
                                   
                                }
                                _segment = "";
                            }
                            cRow++;
                        } 
                        eStr.Close();
                    }
                }
            }

        }

        #endregion //file IO

        #region others
        /// <summary>
        /// Fills the PID, ORC, PV1, OBR and MSH rows from the worklist object, plus rows OBX and
        /// QRD when height or weight are set. Each field is placed by looking up its name and
        /// writing to position + 1, and a name not found is skipped. Rows are not cleared first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void convertintoHL7Format(WorkListObject wobj)
        {
            int _index = -1;
            string _sex = "";
            try
            {
                // Column 0 takes the segment name. _7870 is at PID position 2, so the patient ID
                // number goes to column 3.
                m_HL7Message[PID][0] = EMSDB_dll.Resources.Language.LanguageResource._13726;
                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._7870);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.IDNumber;

                // Last and first names share one field, joined with _16852.
                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._7954);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.LastName + EMSDB_dll.Resources.Language.LanguageResource._16852 + wobj.Patient.FirstName;

                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._8020);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.BirthDate.ToString(EMSDB_dll.Resources.Language.LanguageResource._4456);

                // Sex values 0, 1 and 2 map to _1314, _1320 and _1280. Any other value leaves _sex
                // empty, so an empty string is written.
                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._8046);
                switch (wobj.Patient.Sex)
                {
                    case 0: _sex = EMSDB_dll.Resources.Language.LanguageResource._1314;
                        break;
                    case 1: _sex = EMSDB_dll.Resources.Language.LanguageResource._1320;
                        break;
                    case 2: _sex = EMSDB_dll.Resources.Language.LanguageResource._1280;
                        break;
                }
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = _sex;

                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._8096);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.Address;

                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._8152);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.Phone1;

                _index = Array.IndexOf(m_FormatMessage[PID], EMSDB_dll.Resources.Language.LanguageResource._8188);
                if (_index >= 0)
                    m_HL7Message[PID][_index + 1] = wobj.Patient.Phone2;

                // The same OrderName fills two ORC fields: _10690 at column 2 and _10720 at column
                // 3. _10662 is at position 0, so OrderControl goes to column 1.
                m_HL7Message[ORC][0] = EMSDB_dll.Resources.Language.LanguageResource._13746;
                _index = Array.IndexOf(m_FormatMessage[ORC], EMSDB_dll.Resources.Language.LanguageResource._10690);
                if (_index >= 0)
                    m_HL7Message[ORC][_index + 1] = wobj.OrderName;

                _index = Array.IndexOf(m_FormatMessage[ORC], EMSDB_dll.Resources.Language.LanguageResource._10720);
                if (_index >= 0)
                    m_HL7Message[ORC][_index + 1] = wobj.OrderName;

                _index = Array.IndexOf(m_FormatMessage[ORC], EMSDB_dll.Resources.Language.LanguageResource._10662);
                if (_index >= 0)
                    m_HL7Message[ORC][_index + 1] = wobj.OrderControl;

                m_HL7Message[PV1][0] = EMSDB_dll.Resources.Language.LanguageResource._13736;
                // _8846 is at PV1 position 2, so the department goes to column 3.
                _index = Array.IndexOf(m_FormatMessage[PV1], EMSDB_dll.Resources.Language.LanguageResource._8846);
                if (_index >= 0)
                    m_HL7Message[PV1][_index + 1] = wobj.Department;

                m_HL7Message[OBR][0] = EMSDB_dll.Resources.Language.LanguageResource._13756;
                // _11416 is at OBR position 6, so the test date goes to column 7. It uses format
                // _6786, the first format read tries when parsing MSH dates.
                _index = Array.IndexOf(m_FormatMessage[OBR], EMSDB_dll.Resources.Language.LanguageResource._11416);
                if (_index >= 0)
                    m_HL7Message[OBR][_index + 1] = wobj.TestDate.ToString(EMSDB_dll.Resources.Language.LanguageResource._6786);
                                                                                                        
                // _11318 is at OBR position 3, so the observation type goes to column 4.
                _index = Array.IndexOf(m_FormatMessage[OBR], EMSDB_dll.Resources.Language.LanguageResource._11318);
                if (_index >= 0)
                    m_HL7Message[OBR][_index + 1] = wobj.ObservationType;

                // _7606 (position 7) gets _16858 in column 8, and _7548 (position 5) gets the
                // current time in column 6. Positions 1 to 4 (_7392 to _7510) all get _16876 in
                // columns 2 to 5.
                m_HL7Message[MSH][0] = EMSDB_dll.Resources.Language.LanguageResource._13716;
                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7606);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = EMSDB_dll.Resources.Language.LanguageResource._16858;

                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7548);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = DateTime.Now.ToString(EMSDB_dll.Resources.Language.LanguageResource._6786);

                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7392);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = EMSDB_dll.Resources.Language.LanguageResource._16876;

                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7432);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = EMSDB_dll.Resources.Language.LanguageResource._16876;

                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7466);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = EMSDB_dll.Resources.Language.LanguageResource._16876;

                _index = Array.IndexOf(m_FormatMessage[MSH], EMSDB_dll.Resources.Language.LanguageResource._7510);
                if (_index >= 0)
                    m_HL7Message[MSH][_index + 1] = EMSDB_dll.Resources.Language.LanguageResource._16876;

                
                // A positive height fills columns 1 to 3 of row OBX with fixed values, alongside
                // the name _13766.
                if (wobj.Patient.Height > 0)
                {
                    m_HL7Message[OBX][0] = EMSDB_dll.Resources.Language.LanguageResource._13766;
                    m_HL7Message[OBX][1] = EMSDB_dll.Resources.Language.LanguageResource._7256;
                    m_HL7Message[OBX][2] = EMSDB_dll.Resources.Language.LanguageResource._16890;
                    m_HL7Message[OBX][3] = EMSDB_dll.Resources.Language.LanguageResource._16898;
                }
                // A positive weight makes row QRD (6) a second segment named _13766, with its own
                // fixed values in columns 1 to 3.
                if (wobj.Patient.Weight > 0)
                {
                    m_HL7Message[QRD][0] = EMSDB_dll.Resources.Language.LanguageResource._13766;
                    m_HL7Message[QRD][1] = EMSDB_dll.Resources.Language.LanguageResource._7250;
                    m_HL7Message[QRD][2] = EMSDB_dll.Resources.Language.LanguageResource._16890;
                    m_HL7Message[QRD][3] = EMSDB_dll.Resources.Language.LanguageResource._16904;
                }

                // _12602 is at OBX position 4, so height or weight goes to column 5 and its unit
                // resource to column 6. The same columns are used in both rows.
                _index = Array.IndexOf(m_FormatMessage[OBX], EMSDB_dll.Resources.Language.LanguageResource._12602);
                if (_index >= 0)
                {
                    if (wobj.Patient.Height > 0)
                    {
                        m_HL7Message[OBX][_index + 1] = wobj.Patient.Height.ToString();
                        m_HL7Message[OBX][_index + 2] = EMSDB_dll.Resources.Language.LanguageResource._16910;
                    }
                    if (wobj.Patient.Weight > 0)
                    {
                        m_HL7Message[QRD][_index + 1] = wobj.Patient.Weight.ToString();
                        m_HL7Message[QRD][_index + 2] = EMSDB_dll.Resources.Language.LanguageResource._16918;
                    }
                }

              

            }
            catch (Exception ex)
            {
                // Unlike read, errors here are passed on without being logged.
                throw ex;
            }
        }

        #endregion //others

        #endregion //methods

    }
}
