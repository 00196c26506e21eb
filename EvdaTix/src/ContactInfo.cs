/*
 * Holds one person's contact details as six strings. The values are either all empty or copied
 * from one row of the first table of a DataSet. The Serializable attribute lets instances be
 * serialized as a whole.
 */
using System;
using System.Data;
namespace EvdaTix
{
	[Serializable]
	public class ContactInfo
	{
		private string m_FirstName;
		private string m_LastName;
		private string m_MiddleName;
		private string m_Degree;
		private string m_Phone;
		private string m_Email;

		/// <summary>
		/// Starting every field at an empty string means no property returns null until a caller
		/// sets one.
		/// </summary>
		public ContactInfo()
		{
			m_FirstName = "";
			m_LastName = "";
			m_MiddleName ="";
			m_Degree = "";
			m_Phone = "";
			m_Email = "";
		}
		/// <summary>
		/// Reads the six named columns of the given row in Tables[0]. A database null becomes an
		/// empty string via DBNull.ToString. A missing column or an out-of-range row throws.
		/// </summary>
		public ContactInfo(DataSet ds, int row)
		{
			m_FirstName=ds.Tables[0].Rows[row]["FirstName"].ToString();
			m_LastName=ds.Tables[0].Rows[row]["LastName"].ToString();
			m_MiddleName=ds.Tables[0].Rows[row]["MiddleName"].ToString();
			m_Degree=ds.Tables[0].Rows[row]["Degree"].ToString();
			m_Phone=ds.Tables[0].Rows[row]["Phone"].ToString();
			m_Email=ds.Tables[0].Rows[row]["Email"].ToString();
		}

		public string FirstName
		{
			get
			{
				return m_FirstName;
			}
			set
			{
				m_FirstName = value;
			}
		}

		public string LastName
		{
			get
			{
				return m_LastName;
			}
			set
			{
				m_LastName = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return m_MiddleName;
			}
			set
			{
				m_MiddleName = value;
			}
		}

		public string Degree
		{
			get
			{
				return m_Degree;
			}
			set
			{
				m_Degree = value;
			}
		}

		public string Phone
		{
			get
			{
				return m_Phone;
			}
			set
			{
				m_Phone = value;
			}
		}

		public string Email
		{
			get
			{
				return m_Email;
			}
			set
			{
				m_Email = value;
			}
		}
	}
}
