/*
 * Stores a physician's first, middle and last name together with an identifier.
 */
using System;

namespace WelteVio.DataComponents
{
    [Serializable()]
    public class AWPPhysician
    {
        /// <summary>
        /// Marked NonSerialized, so formatter serialization skips the ID and it comes back null
        /// after deserializing.
        /// </summary>
        [NonSerialized()]
        private string m_ID;

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }
}
