/*
 * Loads rows of a DataSet into BPObject records and routes named settings through DALLEDORSettings
 * to one of three section objects, of which Workspace stores named strings. Setting keys are
 * uppercased first, then a short alias table may redirect a key to a Workspace field, and the
 * section name picks the object that finally stores or returns the value. Sections are serialized
 * as child objects under the DALLEDORSettings root element.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaTix
{
	public partial class BPObject : ObjectDB
	{
		private string m_Normal;

		private string m_Acceptable;

		private string m_High;

		private ushort m_Age;

		private ushort m_Height;

		private ushort m_Sex;

		private bool m_Day;

		public string Normal
		{
			get
			{
				return m_Normal;
			}
			set
			{
				m_Normal = value;
			}
		}

		public string Acceptable => m_Acceptable;

		public string High => m_High;

		public ushort Age => m_Age;

		public ushort Sex => m_Sex;

		public bool Day => m_Day;

		public ushort Height => m_Height;

		/// <summary>
		/// The bool from initFields is not checked here, so a row that fails to parse still yields
		/// an object with the fields read before the failure.
		/// </summary>
		public BPObject(DataSet ds, int row) : base("", "")
		{
			initFields(ds, row);
		}

		/// <summary>
		/// Reads the given row of the first table and returns false on the first missing column or
		/// failed conversion. Fields assigned before that failure keep their new values.
		/// </summary>
		public override bool initFields(DataSet ds, int row)
		{
			try
			{
				ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["BPObjectID"].ToString());
				m_Normal = ds.Tables[0].Rows[row]["Normal"].ToString();
				m_Acceptable = ds.Tables[0].Rows[row]["Acceptable"].ToString();
				m_High = ds.Tables[0].Rows[row]["High"].ToString();
				m_Age = Convert.ToUInt16(ds.Tables[0].Rows[row]["Age"].ToString());
				m_Height = Convert.ToUInt16(ds.Tables[0].Rows[row]["Height"].ToString());
				// The Sex column is read as a boolean and stored as 1 for true and 0 for false, so
				// "True" gives 1.
				m_Sex = (ushort)(!Convert.ToBoolean(ds.Tables[0].Rows[row]["Sex"].ToString()) ? 0u : 1u);
				m_Day = Convert.ToBoolean(ds.Tables[0].Rows[row]["Day"].ToString());
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
	[XmlRoot("DALLEDORSettings")]
	public class DALLEDORSettings : ISettings
	{
		public Workspace Workspace;

		public string GDT_CodePage;

		public GDT_Import GDT_Import;

		public GDT_Export GDT_Export;

		/// <summary>
		/// Entries form pairs: an even index holds an incoming key, and the next entry holds the
		/// Workspace key it is stored under.
		/// </summary>
		private static readonly string[] SetupNames = { "PDFREADER", "ACROBATREADER", "NBPVIEWER", "NBP", "OSCARVIEWER", "OSCARBP", "SPIROVIEWER", "NSPIRO", "SPIRO", "CHECKNETKEY" };

		public DALLEDORSettings()
		{
			this.Workspace = new Workspace();
			this.GDT_Import = new GDT_Import();
			this.GDT_Export = new GDT_Export();
		}

		public void SaveSetting(string Section, string Key, string Setting)
		{
			ISettings setobj = null;
			Key = Key.ToUpper();
			// SetupForm saves the viewers, the net key check and the code page in its section
			// "MainApplications" under names of its own: they go to the fields read at start.
			int alias = Array.IndexOf(SetupNames, Key);
			// Only even indexes are remapped, so a key that is already a target, such as "NBP" or
			// "ACROBATREADER", passes through unchanged. For example, "nbpviewer" becomes
			// "NBPVIEWER" at index 2 and is saved as Workspace key "NBP".
			if (alias >= 0 && alias % 2 == 0)
			{
				Section = "Workspace";
				Key = SetupNames[alias + 1];
			}
			// The code page is kept on this object itself, whatever the section. It is then still
			// offered to the section object, which ignores keys it does not know.
			if (Key == "GDT_CODEPAGE" || Key == "CODEPAGE")
			{
				this.GDT_CodePage = Setting;
			}
			// An unknown section leaves setobj null, so nothing is stored beyond the code page
			// above.
			initSettingObject(ref setobj, Section);
			if (setobj != null)
			{
				setobj.SaveSetting(Section, Key, Setting);
			}
		}

		public void SaveSetting(string Section, string Key, int Setting)
		{
		}

		public string GetSetting(string Section, string Key, string Default)
		{
			ISettings setobj = null;
			Key = Key.ToUpper();
			// A stored code page replaces the caller's default. It is returned when the section is
			// unknown or the section object has no matching key.
			if (Key == "GDT_CODEPAGE")
			{
				Default = this.GDT_CodePage;
			}
			initSettingObject(ref setobj, Section);
			if (setobj != null)
			{
				// The section object gets an empty section name because the lookup has already
				// chosen it.
				return setobj.GetSetting("", Key, Default);
			}
			return Default;
		}

		/// <summary>
		/// Matching is exact and case-sensitive. A name that matches none of the three leaves
		/// setobj as passed in.
		/// </summary>
		public void initSettingObject(ref ISettings setobj, string Section)
		{
			if (Section.Equals("Workspace"))
			{
				setobj = this.Workspace;
			}
			if (Section.Equals("GDT_Import"))
			{
				setobj = this.GDT_Import;
			}
			if (Section.Equals("GDT_Export"))
			{
				setobj = this.GDT_Export;
			}
		}

		/// <summary>
		/// Reads the value as a string and maps "TRUE" to 1, "FALSE" to 0 and digits to their
		/// number. Anything unparsable returns Default unchanged.
		/// </summary>
		public int GetSetting(string Section, string Key, int Default)
		{
			uint result = (uint)Default;
			string text = "";
			try
			{
				// A negative Default becomes text such as "-1". That text fails the unsigned
				// parse, and the original value is returned through the uint round trip.
				text = GetSetting(Section, Key, Default.ToString());
				text = text.ToUpper();
				if (!(text == "TRUE"))
				{
					if (!(text == "FALSE"))
					{
						result = Convert.ToUInt32(text);
					}
					else
					{
						result = 0u;
					}
				}
				else
				{
					result = 1u;
				}
			}
			catch
			{
			}
			return (int)result;
		}

		~DALLEDORSettings()
		{
		}
	}
	public class Workspace : ISettings
	{
		/// <summary>
		/// Only this field is written as an XML attribute of the Workspace element; the other
		/// fields become child elements.
		/// </summary>
		[XmlAttribute]
		public string AcrobatReader;

		public string NBP;

		public string NBP_database;

		public string OscarBP;

		public string CheckNETKey;

		public string NSpiro;

		public string NSpiro_GDT;

		public string Export_XMLFile;

		public string Import_XMLFile;

		public string FDA_XMLViewer;

		public Workspace()
		{
			AcrobatReader = "";
			NBP = "";
			NBP_database = "";
			OscarBP = "";
			CheckNETKey = "";
			NSpiro = "";
			NSpiro_GDT = "";
			Export_XMLFile = "";
			Import_XMLFile = "";
			FDA_XMLViewer = "";
		}

		public void SaveSetting(string Section, string Key, string Setting)
		{
			Key = Key.ToUpper();
			// Each case holds the hash of one key and then confirms it with a full string
			// comparison. Keys matching no case are ignored here, and in GetSetting they return
			// Default.
			switch (StringHasher.ComputeStringHash(Key))
			{
			case 844444322u:
				if (Key == "ACROBATREADER")
				{
					AcrobatReader = Setting;
				}
				break;
			case 1297042931u:
				if (Key == "EXPORT_XMLFILE")
				{
					Export_XMLFile = Setting;
				}
				break;
			case 2478516924u:
				if (Key == "IMPORT_XMLFILE")
				{
					Import_XMLFile = Setting;
				}
				break;
			case 2613142654u:
				if (Key == "FDA_XMLVIEWER")
				{
					FDA_XMLViewer = Setting;
				}
				break;
			case 2782029755u:
				if (Key == "NBP")
				{
					NBP = Setting;
				}
				break;
			case 3101718594u:
				if (Key == "NSPIRO")
				{
					NSpiro = Setting;
				}
				break;
			case 3605634597u:
				if (Key == "OSCARBP")
				{
					OscarBP = Setting;
				}
				break;
			case 3951287569u:
				if (Key == "CHECKNETKEY")
				{
					CheckNETKey = Setting;
				}
				break;
			case 4204832257u:
				if (Key == "NBP_DATABASE")
				{
					NBP_database = Setting;
				}
				break;
			case 528038568u:
				if (Key == "NSPIRO_GDT")
				{
					NSpiro_GDT = Setting;
				}
				break;
			}
		}

		public string GetSetting(string Section, string Key, string Default)
		{
			string result = Default;
			Key = Key.ToUpper();
			switch (StringHasher.ComputeStringHash(Key))
			{
			case 844444322u:
				if (Key == "ACROBATREADER")
				{
					result = AcrobatReader;
				}
				break;
			case 1297042931u:
				if (Key == "EXPORT_XMLFILE")
				{
					result = Export_XMLFile;
				}
				break;
			case 2478516924u:
				if (Key == "IMPORT_XMLFILE")
				{
					result = Import_XMLFile;
				}
				break;
			case 2613142654u:
				if (Key == "FDA_XMLVIEWER")
				{
					result = FDA_XMLViewer;
				}
				break;
			case 2782029755u:
				if (Key == "NBP")
				{
					result = NBP;
				}
				break;
			case 3101718594u:
				if (Key == "NSPIRO")
				{
					result = NSpiro;
				}
				break;
			case 3605634597u:
				if (Key == "OSCARBP")
				{
					result = OscarBP;
				}
				break;
			case 3951287569u:
				if (Key == "CHECKNETKEY")
				{
					result = CheckNETKey;
				}
				break;
			case 4204832257u:
				if (Key == "NBP_DATABASE")
				{
					result = NBP_database;
				}
				break;
			case 528038568u:
				if (Key == "NSPIRO_GDT")
				{
					result = NSpiro_GDT;
				}
				break;
			}
			return result;
		}

		public int GetSetting(string Section, string Key, int Default)
		{
			return 0;
		}

		public void SaveSetting(string Section, string Key, int Default)
		{
		}

		~Workspace()
		{
		}
	}
}
