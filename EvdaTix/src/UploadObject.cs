/*
 * Holds one upload transfer record: two ids, file name, file size, chunk size, status and status
 * date. It is built from a query-result row, from defaults, or from the values of a new file. Only
 * FileName and the public m_UID are exposed.
 */
using System;
using System.Data;

namespace EvdaTix
{
    class UploadObject : ObjectDB
    {
        private string m_UPFileName;
        private DateTime m_uploadDate;
        public uint m_UID;

        private uint m_UpTID;
        private uint m_UpChunk;
        private uint m_UpSize;
        private uint m_UpStatus;

        /// <summary>
        /// Reads row number row of the first table. Each number goes through ToString and
        /// Convert.ToUInt32, so a DBNull or negative value throws. uploadStatusDate must already
        /// hold a DateTime. Failures propagate to the caller.
        /// </summary>
        public UploadObject(DataSet ds, int row)
            : base()
        {
            try
            {
                m_UID = Convert.ToUInt32(ds.Tables[0].Rows[row]["uploaderTransferID"].ToString());
                m_UpTID = Convert.ToUInt32(ds.Tables[0].Rows[row]["FileTransferID"].ToString());
                m_UPFileName = ds.Tables[0].Rows[row]["FileName"].ToString();
                m_uploadDate = (DateTime)ds.Tables[0].Rows[row]["uploadStatusDate"];
                m_UpChunk = Convert.ToUInt32(ds.Tables[0].Rows[row]["ChunkUploadSize"].ToString());
                m_UpStatus = Convert.ToUInt32(ds.Tables[0].Rows[row]["UploaderStatus"].ToString());
                m_UpSize = Convert.ToUInt32(ds.Tables[0].Rows[row]["FileSize"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }


        }

        public UploadObject()
        {
            m_UID = 0;
            m_UpTID = 0;
            m_UPFileName = "";
            m_uploadDate = DateTime.Now;
            m_UpChunk = 0;
            m_UpStatus = 0;
            m_UpSize = 0;


        }

        /// <summary>
        /// Describes a record not yet stored: m_UID, chunk size and status start at 0.
        /// </summary>
        public UploadObject(uint TID, string fileName, DateTime upldate, uint fsize)
        {
            m_UID = 0;
            m_UpTID = TID;
            m_UPFileName = fileName;
            m_uploadDate = upldate;
            m_UpChunk = 0;
            m_UpStatus = 0;
            m_UpSize = fsize;

        }

        public string FileName
        {
            get { return m_UPFileName; }
            set { m_UPFileName = value; }
        }
    }
}
