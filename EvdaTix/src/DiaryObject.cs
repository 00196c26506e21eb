/*
 * Holds one diary entry (test id, row id, timestamp, symptom, activity, enabled flag and Guid) and
 * moves it between a DataSet row and the database through the ObjectDB base. initFields fills the
 * fields from a row, and saveToDB decides between update and insert. It works on a clone: when a
 * matching entry already exists, it updates only if compare finds a difference, and otherwise it
 * inserts. Each database call runs initDB with the given connection string before using m_db.
 */
using System;
using System.Data;
using EvdaTix;

namespace EvdaTix
{
    [Serializable()]
    public partial class DiaryObject : ObjectDB
    {
        private uint m_RowID;
        private uint m_TID;   //test id
        private DateTime m_timeStamp;
        private string m_Symptom;
        private string m_Activity;
        private Boolean m_IsEnabled;
        private Guid m_Guid;

        #region Consructors
        /// <summary>
        /// Starts symptom and activity as empty strings so compare can call Equals on them without
        /// a null check.
        /// </summary>
        public DiaryObject()
            :base("",Properties.Resources.DIARY)
        {
            m_Symptom = "";
            m_Activity = "";
        }

        /// <summary>
        /// The table name goes only to the base; the return value of initFields is ignored, so a
        /// failed parse still leaves a partly filled object.
        /// </summary>
        public DiaryObject(DataSet ds,int row,string table)
            :base("",table)
        {

            initFields(ds, row);
        }
        #endregion

        #region Initial Fields
        /// <summary>
        /// Reads only Tables[0] of the DataSet. Any failed conversion or missing column returns
        /// false, and fields already assigned before the failure keep their new values.
        /// </summary>
        public override bool initFields(DataSet ds, int row)
        {

            try
            {
                this.ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
                this.m_TID = Convert.ToUInt32(ds.Tables[0].Rows[row]["TID"].ToString());
                this.m_RowID = Convert.ToUInt32(ds.Tables[0].Rows[row]["RowID"].ToString());
                // A direct cast, so a DBNull timestamp throws and sends control to the catch.
                this.m_timeStamp = (DateTime)ds.Tables[0].Rows[row]["Timestamp"];
                this.m_Symptom = ds.Tables[0].Rows[row]["Symptom"].ToString();
                this.m_Activity = ds.Tables[0].Rows[row]["Activity"].ToString();
                // An empty ID_Guid leaves the Guid at its default, Guid.Empty.
                if (!ds.Tables[0].Rows[row]["ID_Guid"].ToString().Equals(""))
                    this.m_Guid = new Guid(ds.Tables[0].Rows[row]["ID_Guid"].ToString());
                // Convert.ToBoolean accepts "True" or "False" in any case; "1" would throw and
                // make the method return false.
                if (!ds.Tables[0].Rows[row]["Enabled"].ToString().Equals(""))
                    this.m_IsEnabled = Convert.ToBoolean(ds.Tables[0].Rows[row]["Enabled"].ToString());
            }
            catch
            { return false; }


            return true;
        }
        #endregion

       
        /// <summary>
        /// Returns false when an existing entry compares equal, so nothing is written and an
        /// unchanged entry cannot be told apart from a failure. Any exception also gives false.
        /// </summary>
        public bool saveToDB(string connstring)
        {
           
            try
            {
                this.initDB(connstring);
             
                // The existence check and the comparison work on a copy, so this object's own
                // fields are not passed to them.
                DiaryObject newdiary = this.clone();

                if (m_db.isDiaryExist(newdiary))
                {
                    if (!this.compare(newdiary))
                    { //not equal , should update 
                        this.ID = newdiary.ID; // isDiaryExist filled newdiary from the stored row
                        if (update(connstring) == 1)
                        {
                            return true;
                        }
                        else
                            return false;
                       
                    }
                    else
                        return false;

                }
                else
                {
                    string errText = "";
                    return this.insert(connstring, ref errText);
                }

            }
            catch
            {
                return false;
            }

        }

        #region Compare
        /// <summary>
        /// Compares only timestamp, symptom and activity. Entries that differ in ID, TID, RowID,
        /// Guid or Enabled still count as equal.
        /// </summary>
        public override bool compare(DiaryObject diary)
        {
            if (this.m_timeStamp.Equals (diary.m_timeStamp)  &&
                this.m_Symptom.Equals (diary.Symptom)  &&
                this.m_Activity.Equals (diary.m_Activity))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Update Object in the database
        /// <summary>
        /// Turns the bool result of updateDiary into 1 or 0, and an exception also gives 0.
        /// saveToDB treats only 1 as success.
        /// </summary>
        public override int update(string connstring)
        {
            try
            {
                this.initDB(connstring);

                if (m_db.updateDiary(this))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }

        }
        #endregion

        #region Insert

        /// <summary>
        /// Succeeds only when insertDiary reports success and isDiaryExist then finds the entry.
        /// errText is never assigned.
        /// </summary>
        protected override bool insert(string connstring, ref string errText)
        {
            try
            {
                this.initDB(connstring);
                if (m_db.insertDiary(this))
                {
                    if (m_db.isDiaryExist(this))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

            return false;
            }
            catch
            {
            return false ;
            }

        }
        #endregion
        #region Clone
        /// <summary>
        /// The copy is built with the parameterless constructor, so it uses the DIARY resource
        /// table name rather than the table this object was created with.
        /// </summary>
        public DiaryObject clone()
        {
            DiaryObject diary = new DiaryObject();

            diary.ID = this.ID;
            
            diary.m_RowID = this.m_RowID;
            diary.m_TID = this.m_TID;
            diary.m_timeStamp = this.m_timeStamp;
            diary.m_Symptom = this.m_Symptom;
            diary.m_Activity = this.m_Activity;
            diary.m_IsEnabled = m_IsEnabled;
            diary.m_Guid = m_Guid;
            return diary;
        }
        #endregion
        #region  properties
        public string Symptom
        {
            set { m_Symptom = value; }
            get { return m_Symptom; }
        }
        public string Activity
        {
            set { m_Activity = value; }
            get { return m_Activity; }
        }
        public DateTime TimeStamp
        {
            set { m_timeStamp = value; }
            get { return m_timeStamp; }
        }
        public uint RowID
        {
            set { m_RowID = value; }
            get { return m_RowID; }
        }
        public uint TID
        {
            set { m_TID = value; }
            get { return m_TID; }
        }
        public Guid GUID
        {
            set { m_Guid = value; }
            get { return m_Guid; }
        }
        public bool Enabled
        {
            set { m_IsEnabled = value; }
            get { return m_IsEnabled; }

        }
        #endregion

    }
}
