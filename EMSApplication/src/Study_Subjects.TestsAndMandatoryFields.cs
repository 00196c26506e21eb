namespace EMSApplication
{
  using EvdaTix;
  using EMSDB;
  using System;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Runtime.CompilerServices;
  using System.Text;
  using System.Windows.Forms;
  using BrightIdeasSoftware;
  using NH301.IO.NR_Recorder;
  using NH301.IO.NR_Recorder.Record;
  using NH301.IO.NR_Recorder.Record.Section2;
  using NH301.IO.NR_Recorder.Setup;
  using ECGFormats;
  using System.Collections.Generic;
  using ServiceBrokerListener.Domain;

  public partial class Study_Subjects : Form
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnTest_Click(object sender, EventArgs e)
    {
      string testFile = "";
      try
      {
        List<PlanTest> sendPlanList = new List<PlanTest>();

        foreach (PlanTest plan in this.objectListPlanTest.SelectedObjects)
        {
          //just add selected plan into list
          foreach (Site_Subject site_sub in this.m_listViewSubjects.SelectedObjects)
          {
            // A subject with ID 0 has not been stored yet. It is saved first so that the plan can
            // refer to it, and then the plan selection is restored from sendPlanList.
            if (site_sub.ID == 0)
            {
              //if this is a new subject, save the subject first
              //so that the reference clinic plan can be added to this subject
              this.saveSubject();
              this.enableSubjectPanel(true);

              sendPlanList.Add(plan);
              ListObject.selectPlans(sendPlanList, this.objectListPlanTest, this.m_PlanTestList);
            }
          }


          //create testplan to those selected subjects
          foreach (Site_Subject site_sub in this.m_listViewSubjects.SelectedObjects)
          {

            Program.m_db.getPlanTestsAnswers(
                                (int)m_CurStID,
                                (int)site_sub.ID);

            // Answer rows are inserted only when the query for this study and subject returns no
            // rows, so clicking Test again for the same subject does not insert them a second
            // time.
            if (Program.m_db.Count() == 0)
            {
              this.insertTestPlanAnswers((int)m_CurStID, (int)m_SiteID, (int)site_sub.ID);
              this.initPlanTests((int)m_CurStID, site_sub);

              sendPlanList.Add(plan);
              ListObject.selectPlans(sendPlanList, this.objectListPlanTest, this.m_PlanTestList);
            }
          }

          // Only the first selected plan gets answer rows and subject set-up, because this break
          // ends the outer loop after one pass. Any other selected plans still go through the
          // device loop below.
          break;
        }

        //Open corresponding device or application
        foreach (PlanTest plan in this.objectListPlanTest.SelectedObjects)
        {
          // Confirming this prompt closes the plan now: it sets EndDate to the current time and
          // OptionalValue to "1", then saves.
          if (plan.TestTypeDesc.Equals("STR_CRR_5DAY"))
          {
            DialogResult action = MessageBox.Show(plan.Message,
              Program.m_FormResources.GetString("STR_CRR_5DAY_HEAD"),
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Warning);

            if (action == DialogResult.Yes)
            {
              plan.EndDate = DateTime.Now;
              plan.OptionalValue = "1";
              this.saveSubject();
              this.enableSubjectPanel(true);
              this.initializePlanTest();
            }
          }
          else if (plan.TestType == (uint)ENUM_APP_TYPES.ENUM_APP_CLIENT_CARDIO_STRESS)//open exercise
          {
            // The command line is the application name followed by a space and the plan ID. For
            // example, plan ID 42 gives "<application> 42".
            testFile = string.Format(@" {0}", plan.ID);
            testFile = Common.getApplicationName((int)plan.TestType) + testFile;

            if (!testFile.Equals(""))
            {
              Win32.WinExec(testFile, 3u);
            }
          }
          else//holter device setting
          {
            // These three test types go to the holter path once for each selected subject. All
            // other types only get the not-available message.
            if (plan.TestType == (uint)ENUM_APP_TYPES.ENUM_APP_CLIENT_IDT ||
              plan.TestType == (uint)ENUM_APP_TYPES.ENUM_APP_CLIENT_LANRIVIA_ECG_LOGGER ||
              plan.TestType == (uint)ENUM_APP_TYPES.ENUM_APP_CLIENT_BIOMARKERS_KICK_START)
            {

              foreach (Site_Subject site_sub in this.m_listViewSubjects.SelectedObjects)
              {
                sendToHolterDevice(site_sub, plan);
              }
            }
            else//not available right now
              MessageBox.Show(Program.m_FormResources.GetString("STR_New_Test_Message"));
          }

        }
      }
      catch (Exception) //show error
      {
        // Any exception raised while saving, doing database work or launching stops the whole loop
        // and shows only this fixed text. Plans after the failing one are not processed.
        MessageBox.Show("Error to open related testing file or play testing device.");
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnFind_Click(object sender, EventArgs e)
    {
      // Reloads the study grid at the first selected row, or at row 0 when nothing is selected.
      this.initStudyGrid(this.dataGridStudies.SelectedRows.Count > 0 ? this.dataGridStudies.SelectedRows[0].Index : 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnSearch_Click(object sender, EventArgs e)
    {
      // The subject list is reloaded only when the current study ID is positive.
      if (this.m_CurStID > 0)
      {
        this.initSubjectList((int)m_CurStID);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void textRemark_TextChanged(object sender, EventArgs e)
    {
      this.toolBarAdd.Enabled = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void textAttachment_TextChanged(object sender, EventArgs e)
    {
      this.toolBarAddAttach.Enabled = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txt_ID_TextChanged(object sender, EventArgs e)
    {
      // While m_firstTime is set, text changes do not set m_AddEditFlag. The label turns red only
      // when it is visible and the field is empty.
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Subj.Visible)
      {
        if (this.txt_ID.Text.Equals(""))
          this.lblMandatory_Subj.ForeColor = Color.Red;
        else
          this.lblMandatory_Subj.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtLast_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Last.Visible)
      {
        if (this.txtLast.Text.Equals(""))
          this.lblMandatory_Last.ForeColor = Color.Red;
        else
          this.lblMandatory_Last.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtFirst_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_First.Visible)
      {
        if (this.txtFirst.Text.Equals(""))
          this.lblMandatory_First.ForeColor = Color.Red;
        else
          this.lblMandatory_First.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dateBirth_Load(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Birth.Visible)
      {
        if (this.dateBirth.Text.Equals(""))
          this.lblMandatory_Birth.ForeColor = Color.Red;
        else
          this.lblMandatory_Birth.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtWeight_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_W.Visible)
      {
        // Weight counts as missing only when the text is exactly "0". An empty box, or "0.0",
        // turns the label black.
        if (this.txtWeight.Text.Equals("0"))
          this.lblMandatory_W.ForeColor = Color.Red;
        else
          this.lblMandatory_W.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtHeight_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_H.Visible)
      {
        // As with weight, only the exact text "0" counts as a missing height.
        if (this.txtHeight.Text.Equals("0"))
          this.lblMandatory_H.ForeColor = Color.Red;
        else
          this.lblMandatory_H.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtInitials_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Init.Visible)
      {
        if (this.txtInitials.Text.Equals(""))
          this.lblMandatory_Init.ForeColor = Color.Red;
        else
          this.lblMandatory_Init.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void comboRace_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Race.Visible)
      {
        if (this.comboRace.Text.Equals(""))
          this.lblMandatory_Race.ForeColor = Color.Red;
        else
          this.lblMandatory_Race.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtRandomization_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Rand.Visible)
      {
        if (this.txtRandomization.Text.Equals(""))
          this.lblMandatory_Rand.ForeColor = Color.Red;
        else
          this.lblMandatory_Rand.ForeColor = Color.Black;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void textSequence_TextChanged(object sender, EventArgs e)
    {
      if (!m_firstTime)
        m_AddEditFlag = 2;
      if (this.lblMandatory_Seq.Visible)
      {
        if (this.textSequence.Text.Equals(""))
          this.lblMandatory_Seq.ForeColor = Color.Red;
        else
          this.lblMandatory_Seq.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Unlike the other field handlers, this one never sets m_AddEditFlag. Visit number is also not
    /// checked by initMandatory or isMandatoryFieldExist.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtVisitNum_TextChanged(object sender, EventArgs e)
    {
      if (this.lblMandatory_Visit.Visible)
      {
        if (this.txtVisitNum.Text.Equals(""))
          this.lblMandatory_Visit.ForeColor = Color.Red;
        else
          this.lblMandatory_Visit.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Applies the same red or black colouring as the change handlers to every mandatory field at
    /// once, apart from visit number.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void initMandatory()
    {
      if (this.lblMandatory_Subj.Visible)
      {
        if (this.txt_ID.Text.Equals(""))
          this.lblMandatory_Subj.ForeColor = Color.Red;
        else
          this.lblMandatory_Subj.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Last.Visible)
      {
        if (this.txtLast.Text.Equals(""))
          this.lblMandatory_Last.ForeColor = Color.Red;
        else
          this.lblMandatory_Last.ForeColor = Color.Black;
      }
      if (this.lblMandatory_First.Visible)
      {
        if (this.txtFirst.Text.Equals(""))
          this.lblMandatory_First.ForeColor = Color.Red;
        else
          this.lblMandatory_First.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Birth.Visible)
      {
        if (this.dateBirth.Text.Equals(""))
          this.lblMandatory_Birth.ForeColor = Color.Red;
        else
          this.lblMandatory_Birth.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Init.Visible)
      {
        if (this.txtInitials.Text.Equals(""))
          this.lblMandatory_Init.ForeColor = Color.Red;
        else
          this.lblMandatory_Init.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Race.Visible)
      {
        if (this.comboRace.Text.Equals(""))
          this.lblMandatory_Race.ForeColor = Color.Red;
        else
          this.lblMandatory_Race.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Rand.Visible)
      {
        if (this.txtRandomization.Text.Equals(""))
          this.lblMandatory_Rand.ForeColor = Color.Red;
        else
          this.lblMandatory_Rand.ForeColor = Color.Black;
      }
      if (this.lblMandatory_Seq.Visible)
      {
        if (this.textSequence.Text.Equals(""))
          this.lblMandatory_Seq.ForeColor = Color.Red;
        else
          this.lblMandatory_Seq.ForeColor = Color.Black;
      }
      if (this.lblMandatory_W.Visible)
      {
        if (this.txtWeight.Text.Equals("0"))
          this.lblMandatory_W.ForeColor = Color.Red;
        else
          this.lblMandatory_W.ForeColor = Color.Black;
      }
      if (this.lblMandatory_H.Visible)
      {
        if (this.txtHeight.Text.Equals("0"))
          this.lblMandatory_H.ForeColor = Color.Red;
        else
          this.lblMandatory_H.ForeColor = Color.Black;
      }
    }

    /// <summary>
    /// Returns false if any field whose mandatory label is visible is still unfilled, using the
    /// same rules as the colouring. A hidden label makes its field optional.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Boolean isMandatoryFieldExist()
    {
      Boolean result = true;

      if (this.lblMandatory_Subj.Visible && this.txt_ID.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Last.Visible && this.txtLast.Text.Equals(""))
        result = false;
      if (this.lblMandatory_First.Visible && this.txtFirst.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Birth.Visible && this.dateBirth.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Init.Visible && this.txtInitials.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Race.Visible && this.comboRace.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Rand.Visible && this.txtRandomization.Text.Equals(""))
        result = false;
      if (this.lblMandatory_Seq.Visible && this.textSequence.Text.Equals(""))
        result = false;
      if (this.lblMandatory_W.Visible && this.txtWeight.Text.Equals("0"))
        result = false;
      if (this.lblMandatory_H.Visible && this.txtHeight.Text.Equals("0"))
        result = false;

      return result;
    }

    /// <summary>
    /// Writes the subject and plan to a holter recorder and records the patient. The first search
    /// looks for the config record under the recorder's volume label, on removable drives and then
    /// on fixed ones. If that fails, it looks for the BIN record under the two labels below, in the
    /// same drive order. The patient is saved to the database only if one of these files was
    /// actually written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void sendToHolterDevice(Site_Subject sub, PlanTest plan)
    {
    	bool bFoundDestinationDrive = false;
      string strECGFile = "";
      string[] spPath = new string[2];
      Patient patInfo = new Patient();
      Boolean bPatFlag = false;

      try
      {
        DriveInfo destinationDrive = null;
        FileInfo destinationFile = null;

        //find out destination drive and file.
        spPath[0] = NH301.IO.NR_Recorder.Record.NR_RecorderDataReader.VolumeLabel;
        // Removable drives are searched before fixed ones, so a plugged-in recorder is chosen over
        // a fixed disk that holds a matching record.
        bFoundDestinationDrive = FileHelper.TryToFindHolterRecord(DriveType.Removable, out destinationFile, out destinationDrive, CONFIG_RECORD, spPath);
        if (!bFoundDestinationDrive)
        {
        	bFoundDestinationDrive = FileHelper.TryToFindHolterRecord(DriveType.Fixed, out destinationFile, out destinationDrive, CONFIG_RECORD, spPath);
        }

        //Send PlanTest to holter device as config file if possible
        if (bFoundDestinationDrive)
        {
          this.prepareNRRecorder(destinationFile, sub, plan);
          // bPatFlag is set only if the config file is present after writing.
          if (File.Exists(destinationFile.FullName))
          {
            bPatFlag = true;
          }
          this.initPatient(ref patInfo, sub);
        }
        //Send PlanTest to holter device as ECG file if possible
        else
        {
          // The second search uses these two labels in place of the recorder's own volume label.
          spPath[0] = "7 ARTS FAR";
          spPath[1] = "LOGGER FAR";
          bFoundDestinationDrive = FileHelper.TryToFindHolterRecord(DriveType.Removable, out destinationFile, out destinationDrive, BIN_RECORD, spPath);
          if (!bFoundDestinationDrive)
          {
            bFoundDestinationDrive = FileHelper.TryToFindHolterRecord(DriveType.Fixed, out destinationFile, out destinationDrive, BIN_RECORD, spPath);
          }

          //found destination file?
          if (bFoundDestinationDrive)
          {
            //Make sure last destinationFile was deleted.
            if (File.Exists(destinationFile.FullName))
            {
              // The old record is removed first, so the file written below holds only this subject
              // and this order.
              File.Delete(destinationFile.FullName);
            }

            //Did the destinationfile got deleted?
            if (!String.IsNullOrEmpty(destinationFile.FullName))
            {
              //File didn't exist anymore, so we will create a new dummy-file.
              strECGFile = destinationFile.FullName;
              ECGFormats.Fileformat aFile = new ECGFormats.FileFormatBIN(strECGFile, -1);
              aFile.Patient.IDNumber = sub.SubjectID;
              aFile.Patient.LastName = sub.LastName;
              aFile.Patient.FirstName = sub.FirstName;
              aFile.Patient.Sex = (uint)sub.Sex;
              aFile.Patient.BirthDate = sub.BirthDate;
              aFile.Order = plan.GUID;
              aFile.FileName = strECGFile;
              // The write counts as a success only if writeFile returns 0 and the file exists
              // afterwards. Otherwise bFoundDestinationDrive is cleared, so the user sees the
              // not-available message instead of the ready one.
              if (aFile.writeFile() == 0 &&
                  !aFile.FileName.Equals("") &&
                  File.Exists(aFile.FileName))
              {
                //File exist, so we want new Patient as well.
                bPatFlag = true;
                this.initPatient(ref patInfo, sub);
              }
              else
                bFoundDestinationDrive = false;
            }
          }
        }

        //device not available
        if (!bFoundDestinationDrive)
          MessageBox.Show(Program.m_FormResources.GetString("STR_Holter_Not_Exist"));

        //Record Patient into the Database
        if (bPatFlag)
        {
          patInfo.saveToDB(Program.m_db.ConnectionString);
          MessageBox.Show(Program.m_FormResources.GetString("STR_Holter_Ready"));
        }
      }
      catch (Exception exc)
      {
        // Exceptions rethrown by prepareNRRecorder end up here, and their message is shown to the
        // user.
        MessageBox.Show(exc.Message);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void initPatient(ref Patient pat, Site_Subject sub)
    {
      pat.IDNumber = sub.SubjectID;
      pat.LastName = sub.LastName;
      pat.FirstName = sub.FirstName;
      pat.Sex = (uint)sub.Sex;
      pat.BirthDate = sub.BirthDate;
      pat.Weight = sub.Weight;
      pat.Height = sub.Height;
    }

    /// <summary>
    /// Builds the recorder setup bytes from the subject and plan, then replaces any existing file
    /// at fileInfo. All exceptions go to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void prepareNRRecorder(FileInfo fileInfo, Site_Subject sub, PlanTest plan)
    {
      string strSex = "Unknown";

      try
      {
        // Sex 0 is written as "Male" and 1 as "Female". Any other value keeps "Unknown".
        if (sub.Sex == 0)// male
          strSex = "Male";
        else if (sub.Sex == 1)
          strSex = "Female";

        // Write configuration File.
        NR_RecorderSetupWriter aWriter = new NR_RecorderSetupWriter();

        List<KeyValuePair<Section2DescriptorType, string>> descriptors = new List<KeyValuePair<Section2DescriptorType, string>>();
        descriptors.Add(new KeyValuePair<Section2DescriptorType, string>(Section2DescriptorType.PatientLastName, sub.LastName));
        descriptors.Add(new KeyValuePair<Section2DescriptorType, string>(Section2DescriptorType.PatientFirstName, sub.FirstName));
        // The date is written as day.month.year with no zero padding, so 5 March 1970 becomes
        // "5.3.1970".
        String strTemp = string.Format("{0}.{1}.{2}", sub.BirthDate.Day, sub.BirthDate.Month, sub.BirthDate.Year);
        descriptors.Add(new KeyValuePair<Section2DescriptorType, string>(Section2DescriptorType.PatientDateOfBirth, strTemp));
        descriptors.Add(new KeyValuePair<Section2DescriptorType, string>(Section2DescriptorType.PatientId, sub.SubjectID));

        List<UserData> ud = new List<UserData>();
        ud.Add(new UserData(DataType.OrderID_ASCII, plan.GUID));
        ud.Add(new UserData(DataType.PatientSex_ASCII, strSex));

        byte[] bytes = aWriter.CreateConfigurationFile(descriptors, ud);

        //first, delete old file if there are any
        if (File.Exists(fileInfo.FullName))
          File.Delete(fileInfo.FullName);

        // Write the configuration file to device (If there is enough space)
        FileStream anRps = File.Create(fileInfo.FullName);
        anRps.Write(bytes, 0, bytes.Length);
        anRps.Close();
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      this.refreshData();
    }


    /// <summary>
    /// Keeps the last selected plan and subject, reloads the study, subject and plan lists, and
    /// then selects them again. If no subject was selected, selSub stays null and is passed on as
    /// it is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void refreshData()
    {
      // Get selected items
      PlanTest selPlan = null;
      Site_Subject selSub = null;
      List<Site_Subject> subSelSub = new List<Site_Subject>();

      foreach (PlanTest plan in this.objectListPlanTest.SelectedObjects)
      {
        selPlan = plan;
      }

      foreach (Site_Subject site_sub in this.m_listViewSubjects.SelectedObjects)
      {
        selSub = site_sub;
      }

      //update all Planlist and Subjectlist
      this.initStudyGrid(this.dataGridStudies.SelectedRows.Count > 0 ? this.dataGridStudies.SelectedRows[0].Index : 0);
      this.initSubjectList((int)m_CurStID);
      this.initPlanTests((int)m_CurStID, selSub);

      // Highlight selected items

      subSelSub.Add(selSub);
      ListObject.selectSubjects(subSelSub, this.m_listViewSubjects, this.m_Site_Subjects);

      if (selPlan != null)
        ListObject.selectPlans(new List<PlanTest> { selPlan }, this.objectListPlanTest, this.m_PlanTestList);


      // After a refresh the subject panel is always left disabled.
      this.enableSubjectPanel(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtSearchAnything_KeyDown(object sender, KeyEventArgs e)
    {
      // Pressing Enter always reloads the study grid from row 0, not from the selected row.
      if (e.KeyCode == Keys.Enter)
        this.initStudyGrid(0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void txtSearch_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter && this.m_CurStID > 0)
        this.initSubjectList((int)m_CurStID);

    }


    /// <summary>
    /// Watches inserts, updates and deletes on PlanTestAnswers in the homeevolution schema. Each
    /// call replaces the listener field with a new instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void init()
    {
      // Needs to done only once (per change. PlanTestAnswers, SubjectPlanTest, Subjects, Site_Study)
      listener = new SqlDependencyEx(Program.m_db.ConnectionString, "homeevolution", "PlanTestAnswers",
        null,
        SqlDependencyEx.NotificationTypes.Insert | SqlDependencyEx.NotificationTypes.Update | SqlDependencyEx.NotificationTypes.Delete, true, 1);
      listener.TableChanged += new EventHandler<SqlDependencyEx.TableChangedEventArgs>(onTableChange);

      listener.Start();
    }

    /// <summary>
    /// The listener is stopped before refreshing. Invoke runs refreshData on the thread that owns
    /// the form, because WinForms controls must only be touched from that thread. Invoke waits for
    /// the refresh to finish, and then init creates a new listener to receive further
    /// notifications.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onTableChange(object sender, SqlDependencyEx.TableChangedEventArgs e)
    {
      listener.Stop();

      // Update your Views here...
      this.Invoke((MethodInvoker)delegate { this.refreshData(); });

      // Needs to be recalled to resent notification!
      init();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void splitContainerTests_Panel1_Paint(object sender, PaintEventArgs e)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
