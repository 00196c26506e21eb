using System;
using System.Data;




namespace EvdaTix
{
    [Serializable]
    public partial class Medication : ObjectDB
    {

        //struct medication definition

        private DateTime m_dFrom;
        private DateTime m_dTo;
        private string m_TradeName;
        private string m_Agent;
        private string m_Dosage;
        private string m_Notes;
        private UInt32 m_TID;
        //ctor
        /**
         *  
         * Function Name:  Medication
        * Description:    constructor
        * Input:          data set and row index
        * Output:         none
        * 
         */
        public Medication(DataSet ds, int row)
            : base("", "")
        {

            // Every field is filled only from the first table of the data set. A field whose
            // column is missing or empty keeps its type default: null for the strings,
            // DateTime.MinValue for the dates, 0 for TID.
            initFields(ds, row);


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
            // Each column is read only if the first table has it and the cell's text is not empty.
            // A DBNull cell gives "" from ToString, so NULL values are skipped the same way as
            // missing columns.
            try
            {
                //ID
                if (ds.Tables[0].Columns.Contains(Globals.ID) &&
                    !ds.Tables[0].Rows[row][Globals.ID].ToString().Equals(""))
                {

                    // Convert.ToUInt32 throws on negative or non-numeric text, such as "-1" or
                    // "abc", and on values above 4294967295.
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.ID].ToString());

                }


                //TID
                if (ds.Tables[0].Columns.Contains(Globals.TID) &&
                            !ds.Tables[0].Rows[row][Globals.TID].ToString().Equals(""))
                {

                    m_TID = Convert.ToUInt32(ds.Tables[0].Rows[row][Globals.TID].ToString());

                }

           

             
                //TradeName
               if (ds.Tables[0].Columns.Contains(Globals.Trade) &&
                            !ds.Tables[0].Rows[row][Globals.Trade].ToString().Equals(""))
                {
 
                     m_TradeName = ds.Tables[0].Rows[row][Globals.Trade].ToString() ;

                }

               //Agent
               if (ds.Tables[0].Columns.Contains(Globals.Agent) &&
                            !ds.Tables[0].Rows[row][Globals.Agent].ToString().Equals(""))
               {

                   m_Agent = ds.Tables[0].Rows[row][Globals.Agent].ToString();

               }

               //Dosage
               if (ds.Tables[0].Columns.Contains(Globals.Dosage) &&
                            !ds.Tables[0].Rows[row][Globals.Dosage].ToString().Equals(""))
               {

                   m_Dosage = ds.Tables[0].Rows[row][Globals.Dosage].ToString();

               }
                /**
                 * 
                 * FromDate
                **/
                if (ds.Tables[0].Columns.Contains(Globals.FromDate) &&
                            !ds.Tables[0].Rows[row][Globals.FromDate].ToString().Equals(""))
                {

                    // This is a direct cast, so the column must already hold DateTime values. A
                    // string column with date text throws InvalidCastException here.
                    m_dFrom = (DateTime)ds.Tables[0].Rows[row][Globals.FromDate];

                }


                /**
                 * 
                 * ToDate
                **/
                if (ds.Tables[0].Columns.Contains(Globals.ToDate) &&
                            !ds.Tables[0].Rows[row][Globals.ToDate].ToString().Equals(""))
                {

                    m_dTo = (DateTime)ds.Tables[0].Rows[row][Globals.ToDate];

                }


                //Notes
                if (ds.Tables[0].Columns.Contains(Globals.Notes) &&
                            !ds.Tables[0].Rows[row][Globals.Notes].ToString().Equals(""))
                {
                    m_Notes = ds.Tables[0].Rows[row][Globals.Notes].ToString();

                }

            }
            catch (Exception ex)
            {
                // Any failure stops the rest of the reads. Fields assigned before the failing
                // column keep their new values.
                throw ex;
            }

            // The method returns true whenever it returns at all. Every failure surfaces as an
            // exception, never as false.
            return true;
        }

        /**
        * 
        * Function Name:  TradeName
       * Description:    accessor
       * Input:          input string
       * Output:         output string
       * 
        */
        public string Trade
        {
            get { return m_TradeName; }
            set { m_TradeName = value; }
        }

        /**
        * 
        * Function Name:  Agent
       * Description:    accessor
       * Input:          input string
       * Output:         output string
       * 
        */
        public string Agent
        {
            get { return m_Agent; }
            set { m_Agent = value; }
        }
        /**
    * 
    * Function Name:  FromDate
   * Description:    accessor
   * Input:          DateTime
   * Output:         output DateTime
   * 
    */
        public DateTime FromDate
        {
            get { return m_dFrom; }
            set { m_dFrom = value; }
        }

        /**
   * 
   * Function Name:  ToDate
  * Description:    accessor
  * Input:          DateTime
  * Output:         output DateTime
  * 
   */
        public DateTime ToDate
        {
            get { return m_dTo; }
            set { m_dTo = value; }
        }

        /**
        * 
        * Function Name:  Dosage
       * Description:    accessor
       * Input:          input string
       * Output:         output string
       * 
        */
        public string Dosage
        {
            get { return m_Dosage; }
            set { m_Dosage = value; }
        }

        /**
       * 
       * Function Name:  Notes
      * Description:    accessor
      * Input:          input string
      * Output:         output string
      * 
       */
        public string Notes
        {
            get { return m_Notes; }
            set { m_Notes = value; }
        }
        /**
   * 
   * Function Name:  TID
  * Description:    accessor
  * Input:          UInt32
  * Output:         UInt32
  * 
   */
        public UInt32 TID
        {
            get { return m_TID; }
            set { m_TID = value; }
        }
    }
}
