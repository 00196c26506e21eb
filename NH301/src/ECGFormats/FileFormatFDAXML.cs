/*
 * Builds test metadata from the file name rather than the file contents. The name without
 * extension is split on underscores into a date, subject, study, site and plan index. The
 * constructor parses the date, and read copies the other parts and leaves Patient null. findTest
 * then resolves the site, study, subject and matching plan test in the database. saveTests records
 * the plan-test answer and subject status, and updateData pushes upload parameters for the same
 * plan test. Both do nothing unless findTest found a plan test.
 */
using EvdaTix;
using EMSDB_dll;
using System;
using System.Globalization;
using System.IO;

namespace ECGFormats
{
	public class FileFormatFDAXML : Fileformat
	{
		private string m_subjectID;

		private string[] m_str_params;

		public FileFormatFDAXML(string fileName, int fileType) : base(fileName, fileType)
		{
			string s = "";
			this.m_subjectID = "";
			this.m_Study = "";
			this.m_Site = "";
			this.m_Site_ID = 0;
			this.m_plan_Test = null;
			s = Path.GetFileNameWithoutExtension(base.FileName);
			this.m_str_params = s.Split(new char[]
			{
				'_'
			});
			try
			{
				// The first underscore part must be exactly yyyyMMdd. Any other form throws, and
				// the error is replaced by a generic file-name error.
				this.TestDateTime = DateTime.ParseExact(this.m_str_params[0], "yyyyMMdd", CultureInfo.InvariantCulture);
			}
			catch
			{
				throw new Exception("Error in file Name");
			}
		}

		protected override void read(BinaryReader br, int param)
		{
			// String.Split yields no null entries, so these checks always pass. A name with fewer
			// than five underscore parts throws at the missing index. For example,
			// <date>_S01_ST1_SiteA_3 gives subject S01, study ST1, site SiteA and plan index 3.
			if (this.m_str_params[1] != null)
			{
				this.m_subjectID = this.m_str_params[1];
			}
			if (this.m_str_params[2] != null)
			{
				this.m_Study = this.m_str_params[2];
			}
			if (this.m_str_params[3] != null)
			{
				this.m_Site = this.m_str_params[3];
			}
			if (this.m_str_params[4] != null)
			{
				this.m_planIndex = this.m_str_params[4];
			}
			this.Patient = null;
		}

		public override void findTest(ref bool bTestFileExist, DataBaseClass db, string dbpath)
		{
			try
			{
				Property property = new Property(this.m_Site, 0);
				// A plan index that is not an integer throws here. The empty catch below then
				// leaves m_plan_Test null.
				int num = Convert.ToInt32(this.m_planIndex);
				if (property.isExist(db.ConnectionString))
				{
					this.m_Site_ID = (int)property.ID;
					db.searchStudiesBySite(new object[]
					{
						this.m_Site_ID,
						this.m_Study
					});
					// Each study matching the site and study name is checked for subjects with the
					// given subject ID. Only the first subject of a study is taken, and the search
					// stops at the first study that yields a nonzero subject ID.
					foreach (Study study in db)
					{
						this.m_Study_ID = (int)study.ID;
						db.getSites_Subjects_ByStudy_AndSite(this.m_Study_ID, this.m_Site_ID, this.m_subjectID);
						foreach (Site_Subject subject in db)
						{
							this.m_Subject_ID = (int)subject.ID;
							break;
						}
						if (this.m_Subject_ID != 0)
						{
							break;
						}
					}
					db.getPlanTestsAnswers(this.m_Study_ID, this.m_Subject_ID);
					foreach (PlanTest planTest in db)
					{
						// A plan test is chosen only if its TestType is 0 and its ID equals the
						// plan index from the file name.
						if (planTest.TestType == 0u && (long)planTest.ID == num)
						{
							this.m_plan_Test = planTest;
							break;
						}
					}
				}
			}
			catch
			{
			}
		}

		public override int saveTests(DataBaseClass db, string fileName, uint tID)
		{
			// Returns 0 on success, or when no plan test was found and the plan index is empty.
			// Returns 23 when the insert fails or when a plan index was given but no plan test was
			// found.
			if (this.m_plan_Test != null)
			{
				this.m_plan_Test.FileName = fileName;
				this.m_plan_Test.OptionalValue = "{.}";
				this.m_plan_Test.TestDate = this.TestDateTime;
				this.m_plan_Test.TestID = tID;
				if (!db.insertPlanTestAnswers(this.m_plan_Test, this.m_Study_ID, this.m_Site_ID, this.m_Subject_ID))
				{
					WindowsLogHelper.WriteToWindowsLog(string.Format("insertPlanTestAnswers Failed for site: {0}", this.m_plan_Test.FileName), true);
					return 23;
				}
				// Subject status is updated only after the answer insert succeeds.
				db.updateSubjects_Status(this.m_Study_ID, this.m_Site_ID, this.m_Subject_ID);
			}
			else if (!this.m_planIndex.Equals(""))
			{
				WindowsLogHelper.WriteToWindowsLog("\"Plan_Test\" object is null!", true);
				return 23;
			}
			return 0;
		}

		public override void updateData(DataBaseClass db)
		{
			if (this.m_plan_Test != null)
			{
				db.updateUploadParameters(this.m_plan_Test);
			}
		}
	}
}
