using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    public partial class Map_External : ObjectDB
    {
        //Import Mapping elements
        private string m_MpSystem;
        private string m_MpSegnment;
        /// <summary>
        /// These index fields are public and are accessed directly rather than through properties.
        /// </summary>
        public int m_MpDataField_index;
        public int m_MpDataSubField_index;
        private string m_MpDalledorTable;//the name of the database table that the data will be stored in
        private string m_MpDalledorField;//the name of the specific column in the DalledorTable where the data will be held
        private string m_MpDescription;
        /// <summary>
        /// 0 means no ORU field, and any other value is used as the id.
        /// </summary>
        private int m_MpORUField;//specific field for the oru segment - 0 is none, otherwise, the numver is the ru id to be used for the import.

        /// <summary>
        /// sets the name of the system sending the data
        /// </summary>
        public string SystemName
        {
			// The accessors store and return values as given, with no check for null or empty
			// strings.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpSystem; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpSystem = value; }
        }

        /// <summary>
        /// sets the name of the segment containing the data
        /// </summary>
        public string SegmentName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpSegnment; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpSegnment = value; }
        }

        /// <summary>
        /// sets the name of the database table that the data will be stored in
        /// </summary>
        public string TableName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpDalledorTable; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpDalledorTable = value; }
        }

        /// <summary>
        /// a brief description of the data being imported
        /// </summary>
        public string Description
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpDescription; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpDescription = value; }
        }

        /// <summary>
        /// the name of the specific column in the DalledorTable where the data will be held
        /// </summary>
        public string FieldName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpDalledorField; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpDalledorField = value; }
        }

        /// <summary>
        /// specific field for the oru segment - 0 is none, otherwise, the number is the ru id to be used for the import
        /// </summary>
        public int ORUField
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_MpORUField; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_MpORUField = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool insert(string connstring)
        {
            // The whole object is passed to insertMappingObject, so every mapping property should
            // be set before calling.
            initDB(connstring);
            return m_db.insertMappingObject(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int update(string connstring)
        {
            return 1;
        }      
    }
}
