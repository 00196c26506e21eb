/*
 * Holds one plan-test record taken from a single row of the first table in a DataSet. The
 * constructor first resets every field to an empty string, zero, false or Common.DEFAULTDATETIME
 * through initdata, and only then calls initFields. initFields copies a value only when its column
 * exists and the cell is not empty, so anything the row lacks keeps its default. OptionalValue is
 * not copied as text: it is worked out from the OptionalValue and NEWADD columns through a local
 * flag that maps to Globals.NO, YES or BOTH. Parse and cast errors are passed on to the caller,
 * and there is no false return.
 */
using System;
using System.Data;

namespace EvdaTix
{
    [Serializable]
    public partial class PlanTest : ObjectDB
    {

        //struct PlanTest definition

        private String m_PlanName;
        /// <summary>
        /// After initFields this is Globals.NO, YES or BOTH, or it stays "" when the derived flag
        /// is none of 0, 1 or 2.
        /// </summary>
        private String m_OptionalValue;
        private UInt32 m_TestType;
        private UInt32 m_TestID;
        private int    m_StageNum;
        private DateTime m_StartDate;
        private DateTime m_EndDate;
        private DateTime m_EditDate;
        private String m_TestTypeDesc;
        private String m_Message;
        private String m_VisitNumber;
        private String m_FileName;
        /// <summary>
        /// Filled from the Globals.Plan_Raw_ID column; it stays 0 when that column is absent.
        /// </summary>
        private UInt32 m_plan_Raw_ID;
        private String m_uploadMechanism;
        private String m_uploadAddress;
        private DateTime m_uploadDate;
        /// <summary>
        /// initFields never reads the four upload fields below; they change only through their
        /// properties.
        /// </summary>
        private Boolean m_uploadValidation; //false not validated; true validated
        private Boolean m_upload; //false no; true yes 
        private DateTime m_TestDate;
        private string m_GUID;
        private int m_SubjectID;
        private int m_StudyID;
        private int m_SiteID;

        //ctor
        /**
         *  
         * Function Name:  PlanTest
        * Description:    constructor
        * Input:          data set and row index
        * Output:         none
        * 
         */
        public PlanTest(DataSet ds, int row)
            : base("", "")
        {

            // initdata must run before initFields so that absent or empty columns leave known
            // defaults and not nulls. For example, a row with no PlanName column still gives
            // PlanName "" rather than null.
            initdata();

            initFields(ds, row);


        }

        /// <summary>
        /// Sets every field to a neutral value. Dates get Common.DEFAULTDATETIME, so callers can
        /// compare against it to tell that the row supplied no date. ID belongs to the base class
        /// and is not reset here.
        /// </summary>
        private void initdata()
        {
            m_PlanName = "";
            m_OptionalValue = "";
            m_StageNum = 0;
            m_TestType = 0;
            m_TestTypeDesc = "";
            m_StartDate = Common.DEFAULTDATETIME;
            m_EndDate = Common.DEFAULTDATETIME;
            m_EditDate = Common.DEFAULTDATETIME;
            m_Message = "";
            m_VisitNumber = "";
            m_FileName = "";
            m_plan_Raw_ID = 0;
            m_uploadMechanism = "";
            m_uploadAddress = "";
            m_uploadDate = Common.DEFAULTDATETIME;
            m_uploadValidation = false;
            m_upload = false;
            m_TestID = 0;
            m_TestDate = Common.DEFAULTDATETIME;
            m_GUID = "";
            m_SubjectID = 0;
            m_StudyID = 0;
            m_SiteID = 0;
        }

        /// <summary>
        /// SubjectID
        /// </summary>
        public int SubjectID
        {
            get { return m_SubjectID; }
            set { m_SubjectID = value; }
        }

        /// <summary>
        /// StudyID, SiteID and SubjectID are signed ints read with Convert.ToInt32, unlike TestID
        /// and Plan_Raw_ID, which are UInt32.
        /// </summary>
        public int StudyID
        {
            get { return m_StudyID; }
            set { m_StudyID = value; }
        }


        public int SiteID
        {
            get { return m_SiteID; }
            set { m_SiteID = value; }
        }



        
        /**
        * 
        * Function Name:  PlanName
       * Description:    accessor
       * Input:          input string
       * Output:         output string
       * 
        */
        public String PlanName
        {
            get { return m_PlanName; }
            set { m_PlanName = value; }
        }

        /**
        * 
        * Function Name:  GUID
       * Description:    accessor
       * Input:          input string
       * Output:         output string
       * 
        */
        public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }

        /**
      * 
      * Function Name:  TestID
     * Description:    accessor
     * Input:          UInt32
     * Output:         UInt32
     * 
      */
        public UInt32 TestID
        {
            get { return m_TestID; }
            set { m_TestID = value; }
        }


        /**
   * 
   * Function Name:  FileName
  * Description:    accessor
  * Input:          input string
  * Output:         String
  * 
   */
        public String FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
          /**
   * 
   * Function Name:  VisitNumber
  * Description:    accessor
  * Input:          input string
  * Output:         String
  * 
   */
        public String VisitNumber
        {
            get { return m_VisitNumber; }
            set { m_VisitNumber = value; }
        }

        /**
   * 
   * Function Name:  Message
  * Description:    accessor
  * Input:          input string
  * Output:         String
  * 
   */
        public String Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /**
       * 
       * Function Name:  TestType
      * Description:    accessor
      * Input:          UInt32
      * Output:         UInt32
      * 
       */
        public UInt32 TestType
        {
            get { return m_TestType; }
            set { m_TestType = value; }
        }

        /**
       * 
       * Function Name:  Plan_Raw_ID
      * Description:    accessor
      * Input:          UInt32
      * Output:         UInt32
      * 
       */
        public UInt32 Plan_Raw_ID
        {
            get { return m_plan_Raw_ID; }
            set { m_plan_Raw_ID = value; }
        }

        /**
      * 
      * Function Name:  TestTypeDesc
     * Description:    accessor
     * Input:          string
     * Output:         String
     * 
      */
        public String TestTypeDesc
        {
            get { return m_TestTypeDesc; }
            set { m_TestTypeDesc = value; }
        }


        /**
        * 
        * Function Name:  OptionalValue
        * Description:    accessor
        * Input:          String
        * Output:         String
        * 
        */
        public String OptionalValue
        {
            // The setter accepts any string. Only initFields limits the value to the NO, YES and
            // BOTH constants.
            get { return m_OptionalValue; }
            set { m_OptionalValue = value; }
        }
        /**
      * 
      * Function Name:  StageNumber
     * Description:    accessor
     * Input:          int
     * Output:         int
     * 
      */
        public int StageNumber
        {
            // Backed by m_StageNum, which initFields fills from the Globals.StageNum column.
            get { return m_StageNum; }
            set { m_StageNum = value; }
        }
        /**
     * 
     * Function Name:  StartDate
    * Description:    accessor
    * Input:          DateTime
    * Output:         DateTime
    * 
     */
        public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }

        /**
   * 
   * Function Name:  EndDate
  * Description:    accessor
  * Input:          DateTime
  * Output:         DateTime
  * 
   */
        public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        /**
       * 
       * Function Name:  EditDate
      * Description:    accessor
      * Input:          DateTime
      * Output:         DateTime
      * 
       */
        public DateTime EditDate
        {
            get { return m_EditDate; }
            set { m_EditDate = value; }
        }



        /**
      * 
      * Function Name:  TestDate
     * Description:    accessor
     * Input:          DateTime
     * Output:         DateTime
     * 
      */
        public DateTime TestDate
        {
            get { return m_TestDate; }
            set { m_TestDate = value; }
        }

        
    /**
    * 
    * Function Name:  UploadDate
   * Description:    accessor
   * Input:          DateTime
   * Output:         DateTime
   * 
    */
        public DateTime UploadDate
        {
            get { return m_uploadDate; }
            set { m_uploadDate = value; }
        }


    /**
   * 
   * Function Name:  UploadAddress
  * Description:    accessor
  * Input:          input string
  * Output:         String
  * 
   */
        public String UploadAddress
        {
            get { return m_uploadAddress; }
            set { m_uploadAddress = value; }
        }

        /**
   * 
   * Function Name:  UploadMechanism
  * Description:    accessor
  * Input:          input string
  * Output:         String
  * 
   */
        public String UploadMechanism
        {
            get { return m_uploadMechanism; }
            set { m_uploadMechanism = value; }
        }
 

        /**
   * 
   * Function Name:  UploadValidation
  * Description:    accessor
  * Input:          Boolean
  * Output:         Boolean
  * 
   */
        public Boolean UploadValidation
        {
            get { return m_uploadValidation; }
            set { m_uploadValidation = value; }
        }

        /**
   * 
   * Function Name:  Upload
  * Description:    accessor
  * Input:          Boolean
  * Output:         Boolean
  * 
   */
        public Boolean Upload
        {
            get { return m_upload; }
            set { m_upload = value; }
        }

        


        /**
    * 
    * Function Name:  initFields
   * Description:    intialize all the fields with the values coming from database
   * Input:
   * Output:         
   * 
    */
        public override bool initFields(DataSet ds, int row)
        {
            // Starts at 0, so when neither the OptionalValue column nor the NEWADD column gives a
            // value, OptionalValue ends as Globals.NO.
            int iAddNewFlag = 0;
            try
            {

                //ID
                if (ds.Tables[0].Columns.Contains(Globals.ID) &&
                    !ds.Tables[0].Rows[row][Globals.ID].ToString().Equals(""))
                {

                    // Each guard checks that the column exists and that the cell's text is
                    // non-empty. A DBNull cell converts to "", so nulls are skipped.
                    // Convert.ToUInt32 throws on non-numeric text such as "abc" and on negative
                    // values such as "-1".
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.ID].ToString());

                }

                //TestID
                if (ds.Tables[0].Columns.Contains(Globals.TestID) &&
                    !ds.Tables[0].Rows[row][Globals.TestID].ToString().Equals(""))
                {

                    // TestID is parsed the same way as ID. It is the plain identifier kept
                    // separately from the base-class ID.
                    m_TestID = Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.TestID].ToString());

                }

                //m_plan_Raw_ID
                if (ds.Tables[0].Columns.Contains(Globals.Plan_Raw_ID) &&
                    !ds.Tables[0].Rows[row][Globals.Plan_Raw_ID].ToString().Equals(""))
                {

                    // Read like ID; a missing or empty column leaves 0 from initdata.
                    m_plan_Raw_ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.Plan_Raw_ID].ToString());

                }

                //PlanName
                if (ds.Tables[0].Columns.Contains(Globals.PlanName) &&
                     !ds.Tables[0].Rows[row][Globals.PlanName].ToString().Equals(""))
                {
                    // Goes through the PlanName property, which only stores the value, so the
                    // effect is the same as writing the field.
                    PlanName = ds.Tables[0].Rows[row][Globals.PlanName].ToString();

                }

                
                /**
                 * 
                 * s_StartDate
                **/
                if (ds.Tables[0].Columns.Contains(Globals.StartDate) &&
                             !ds.Tables[0].Rows[row][Globals.StartDate].ToString().Equals(""))
                {

                    // A direct cast, not a parse: the cell must already hold a DateTime. A string
                    // column holding date-like text would throw InvalidCastException.
                    m_StartDate = (DateTime)ds.Tables[0].Rows[row][Globals.StartDate];

                }
                //EndDate
                if (ds.Tables[0].Columns.Contains(Globals.EndDate) &&
                            !ds.Tables[0].Rows[row][Globals.EndDate].ToString().Equals(""))
                {

                    // Same cast rule as StartDate; an absent column leaves Common.DEFAULTDATETIME.
                    m_EndDate = (DateTime)ds.Tables[0].Rows[row][Globals.EndDate];

                }

                //StageNum
                if (ds.Tables[0].Columns.Contains(Globals.StageNum) &&
                            !ds.Tables[0].Rows[row][Globals.StageNum].ToString().Equals(""))
                {
                    // Parsed from the cell's text, so a stored value of "3" becomes 3, while "3.5"
                    // throws.
                    m_StageNum = Convert.ToInt32(ds.Tables[0].Rows[row][Globals.StageNum].ToString());

                }

                //OptionalValue
                if (ds.Tables[0].Columns.Contains(Globals.OptionalValue) &&
                            !ds.Tables[0].Rows[row][Globals.OptionalValue].ToString().Equals(""))
                {
                    // The column is read as an integer flag, not as text, and is decoded at the
                    // end of the method. A cell holding "2" becomes flag 2 and later Globals.BOTH.
                    // Text such as "YES" would throw FormatException here.
                    iAddNewFlag = Convert.ToInt32(ds.Tables[0].Rows[row][Globals.OptionalValue].ToString());

                }

                //TestType
                if (ds.Tables[0].Columns.Contains(Globals.TestType) &&
                            !ds.Tables[0].Rows[row][Globals.TestType].ToString().Equals(""))
                {

                    // Set through the TestType property, which only stores the value.
                    TestType =  Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.TestType].ToString());

                }

                //TestTypeDesc
                if (ds.Tables[0].Columns.Contains(Globals.TestTypeDesc) &&
                             !ds.Tables[0].Rows[row][Globals.TestTypeDesc].ToString().Equals(""))
                {
                    // Stored as text; the method does not check it against TestType.
                    m_TestTypeDesc =  ds.Tables[0].Rows[row][Globals.TestTypeDesc].ToString();

                }


                //Message
                if (ds.Tables[0].Columns.Contains(Globals.Message) &&
                            !ds.Tables[0].Rows[row][Globals.Message].ToString().Equals(""))
                {
                    // Any non-empty text is kept as it is.
                    m_Message =  ds.Tables[0].Rows[row][Globals.Message].ToString();

                }

                //NEWADD
                if (ds.Tables[0].Columns.Contains(Globals.NEWADD) &&
                            !ds.Tables[0].Rows[row][Globals.NEWADD].ToString().Equals(""))
                {
                    // NEWADD is checked after OptionalValue, so when it is present it overrides
                    // the flag from that column. Its text is upper-cased and compared with
                    // Globals.NO: a match gives 0 and any other text gives 1, so NEWADD can never
                    // give 2 (BOTH). For example, OptionalValue "2" with NEWADD "yes" ends as flag
                    // 1 and Globals.YES.
                    iAddNewFlag = 1;
                    if(ds.Tables[0].Rows[row][Globals.NEWADD].ToString().ToUpper().Equals(Globals.NO))
                    {
                        // Reached only when the upper-cased NEWADD text equals Globals.NO exactly.
                        iAddNewFlag = 0;
                    }
                }

                //FileName
                if (ds.Tables[0].Columns.Contains(Globals.CommDBFILE) &&
                            !ds.Tables[0].Rows[row][Globals.CommDBFILE].ToString().Equals(""))
                {

                    // The file name comes from the Globals.CommDBFILE column, not from a column
                    // named after FileName.
                    m_FileName =  ds.Tables[0].Rows[row][Globals.CommDBFILE].ToString();

                }

            

                /**
                 * 
                 * m_EditDate
                **/
                if (ds.Tables[0].Columns.Contains(Globals.EDITDATE) &&
                            !ds.Tables[0].Rows[row][Globals.EDITDATE].ToString().Equals(""))
                {

                    // Same DateTime cast rule as StartDate.
                    m_EditDate = (DateTime)ds.Tables[0].Rows[row][Globals.EDITDATE];

                }

                /**
                 * 
                 * UploadDate
                **/
                if (ds.Tables[0].Columns.Contains(Globals.UploadDate) &&
                            !ds.Tables[0].Rows[row][Globals.UploadDate].ToString().Equals(""))
                {

                    // Only UploadDate is loaded from the row; the other upload fields keep their
                    // initdata values.
                    m_uploadDate = (DateTime)ds.Tables[0].Rows[row][Globals.UploadDate];

                }
                //VisitNumber
                if (ds.Tables[0].Columns.Contains(Globals.VisitNumber) &&
                            !ds.Tables[0].Rows[row][Globals.VisitNumber].ToString().Equals(""))
                {
                    // Kept as a string, so values such as "01" keep their leading zero.
                    m_VisitNumber = ds.Tables[0].Rows[row][Globals.VisitNumber].ToString();

                }
                /**
                 * 
                 * TESTDATE
                **/
                if (ds.Tables[0].Columns.Contains(Globals.TESTDATE) &&
                            !ds.Tables[0].Rows[row][Globals.TESTDATE].ToString().Equals(""))
                {

                    // Same DateTime cast rule; an absent TESTDATE column leaves
                    // Common.DEFAULTDATETIME.
                    m_TestDate = (DateTime)ds.Tables[0].Rows[row][Globals.TESTDATE];

                }

                // The GUID is kept as plain text and is not parsed or checked for format.
                if (ds.Tables[0].Columns.Contains(Globals.GUID) &&
                         !ds.Tables[0].Rows[row][Globals.GUID].ToString().Equals(""))
                {
                    m_GUID = ds.Tables[0].Rows[row][Globals.GUID].ToString();

                }

                // The three IDs below are parsed with Convert.ToInt32, so negative text is
                // accepted, and values above Int32.MaxValue throw OverflowException.
                if (ds.Tables[0].Columns.Contains(Globals.SubjectID) &&
                         !ds.Tables[0].Rows[row][Globals.SubjectID].ToString().Equals(""))
                {
                    m_SubjectID = Convert.ToInt32(ds.Tables[0].Rows[row][Globals.SubjectID].ToString());

                }
                // Same parsing rule as SubjectID.
                if (ds.Tables[0].Columns.Contains(Globals.StudyID) &&
                         !ds.Tables[0].Rows[row][Globals.StudyID].ToString().Equals(""))
                {
                    m_StudyID = Convert.ToInt32(ds.Tables[0].Rows[row][Globals.StudyID].ToString());

                }
                // Same parsing rule as SubjectID.
                if (ds.Tables[0].Columns.Contains(Globals.SiteID) &&
                            !ds.Tables[0].Rows[row][Globals.SiteID].ToString().Equals(""))
                {
                    m_SiteID = Convert.ToInt32(ds.Tables[0].Rows[row][Globals.SiteID].ToString());

                }


                // Turns the flag into the stored value: 0 gives Globals.NO, 1 gives YES and 2
                // gives BOTH. Any other number, such as 5 from the OptionalValue column, matches
                // no branch and leaves m_OptionalValue as it was, which is "" on a new object.
                if (iAddNewFlag == 0)
                {
                    m_OptionalValue = Globals.NO;
                }
                else if (iAddNewFlag == 1)
                {
                    m_OptionalValue = Globals.YES;
                }
                else if (iAddNewFlag == 2)
                {
                    m_OptionalValue = Globals.BOTH;
                }
            }
            catch (Exception ex)
            {
                // Fields are assigned one by one, so when an exception leaves here, the fields
                // read before the failing column already hold their new values.
                throw ex;
            }

            // The method returns true only when every present column was read without error.
            // Failure is signalled only by the exception above.
            return true;
        }


    }
}
