using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Text;
using BrightIdeasSoftware;
using EvdaTix;
using EMSDB;
using NLog;
using System.Runtime.CompilerServices;

namespace EMSApplication
{
    public partial class ReviewTests : Form, Interface
    {
        /// <summary>
        /// Like the other filter handlers, this returns early while m_firstTimeFlag is true.
        /// initControlsFromSqlString clears that flag only after restoring every control, so a
        /// restored control cannot rebuild m_sqlString from half-restored filters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxComboClinic_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                // The combo's display text is refreshed before the query is rebuilt from it.
                ListObject.initText(this.checkBoxComboClinic);
                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtFirst_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkNotReported_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtLast_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtMRN_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkUndefined_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkFemale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkMale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbToday_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbWeek_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbMonth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag)
                    return;
                
                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbFromTo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The date pickers follow rbFromTo even during restore, so this runs before the
                // first-time check.
                this.dateTimeTo.Enabled = rbFromTo.Checked;
                this.dateTimeFrom.Enabled = rbFromTo.Checked;

                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void unVisibleColumns()
        {
            try
            {
                // The column at colUploaded's display index is hidden and the rest are kept in
                // order. Each remaining header then gets its position in that list as its display
                // index, which closes the gap.
                foreach (OLVColumn col in m_listView.AllColumns)
                {
                    if (col.DisplayIndex == this.colUploaded.DisplayIndex)
                        col.IsVisible = false;
                    else
                        m_visibleColumns.Add(col);
                }

                m_listView.ChangeToFilteredColumns(System.Windows.Forms.View.Details);

                foreach (ColumnHeader col in m_listView.Columns)
                {
                    int displIndex = m_visibleColumns.IndexOf((OLVColumn)col);

                    if (displIndex != -1)
                        col.DisplayIndex = displIndex;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("errorCaptionLabel"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReviewTests_Load(object sender, EventArgs e)
        {}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectFirstObject()
        {
            try
            {
                List<Test> selList = new List<Test>();
                Test selObj = null;

                // Selects row 0 of the view as currently sorted, not m_TestList[0]. An empty list
                // selects nothing.
                if (m_TestList.Count > 0)
                {
                    selObj = (Test)m_listView.GetItem(0).RowObject;

                    if (selObj != null)
                    {
                        selList.Add(selObj);
                        ListObject.selectObjectsTest(selList, m_listView, m_TestList);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initButtons(bool enabled)
        {
            try
            {
                // toolBarResend stays hidden whenever m_paramDB is not 0, whatever enabled says.
                // Every other button follows enabled.
                for (int index = 0; index < (toolBarMain as ToolBar).Buttons.Count; index++)
                {
                    if ((toolBarMain as ToolBar).Buttons[index].Name.Equals("toolBarResend") && Program.m_paramDB != 0)
                        (toolBarMain as ToolBar).Buttons[index].Visible = false;
                    else
                        (toolBarMain as ToolBar).Buttons[index].Visible = enabled;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_listView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-click opens only when Open is enabled, so it obeys the same selection
                // rules as the button.
                if (this.toolBarOpen.Enabled == true)
                    openClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void enableBar(bool flag)
        {
            try
            {
                // toolBarMeas and toolBarReport are not touched here. They are set only by the
                // selection handler.
                this.toolBarOpen.Enabled = flag;
                this.toolBarCopy.Enabled = flag;
                this.toolBarMove.Enabled = flag;
                this.toolBarDelete.Enabled = flag;
                this.toolBarPrint.Enabled = flag;
                this.toolBarPDF.Enabled = flag;
                this.toolBarReview.Enabled = flag;
                this.toolBarAssign.Enabled = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initControlLocation()
        {
            try
            {

                Program.resizeGroupBox(0, this.groupTest);
                Program.resizeGroupBox(0, this.panelDate);
                Program.resizeGroupBox(0, this.groupDate);
                Program.findMaximalXLocation(null, panelSex, 0);

                Program.resizeGroupBox(0, this.groupPatDet, 2);

                Program.resizeButtons(this.panelVertical, false, false);
                Program.resizeGroupBox(0, this.panelVertical);

                Program.findMaximalXLocation(null, this.panelFilters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboGroup_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is non-empty, not an existing group and not labelNoGroup is cleared.
                // Setting Text raises TextChanged again, and that nested call rebuilds the query
                // with the empty text.
                if ((!comboGroup.Text.Equals("")) && (!(new Group(0, comboGroup.Text)).isExist(Program.m_db.ConnectionString)) && (!comboGroup.Text.Equals(Program.m_FormResources.GetString("labelNoGroup"))))
                    comboGroup.Text = "";

                if (m_firstTimeFlag)
                    return;

                this.initSQLString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initCombo()
        {
            try
            {
                this.comboGroup.Items.Clear();
                // labelNoGroup is added before the database groups are loaded into the combo.
                this.comboGroup.Items.Add(Program.m_FormResources.GetString("labelNoGroup"));
                Program.m_db.searchGroups("");
                Program.m_db.initComboList(this.comboGroup);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initControlsFromSqlString()
        {
            try
            {
                // Restores the check-box combos from the saved m_sqlString. The mode arguments
                // must match initSQLString: type uses 1 and priority uses 2 in both places.
                ListObject.initCheckBoxCombo(this.checkBoxComboPhys, "refPhysSQL", 0, EvdaTix.Test.dataBaseFieldNameRefPhys, this.m_sqlString);
                ListObject.initCheckBoxCombo(this.checkBoxComboClinic, "clinicSQL", 0, EvdaTix.Patient.dataBaseFieldNameSubCategory, this.m_sqlString);
                ListObject.initCheckBoxCombo(this.checkBoxRefDep, "refDepSQL", 0, EvdaTix.Test.dataBaseFieldNameRefDep, this.m_sqlString);
                ListObject.initCheckBoxCombo(this.checkBoxComboType, "typeSQL", 1, EvdaTix.Test.dataBaseFieldNameType, this.m_sqlString);
                ListObject.initCheckBoxCombo(this.checkBoxPriority, "prioritySQL", 2, EvdaTix.Test.dataBaseFieldNamePriotity, this.m_sqlString);
                ListObject.initCheckBoxCombo(this.checkBoxCategory, "categorySQL", 0, EvdaTix.Patient.dataBaseFieldNameCategory, this.m_sqlString);
                // The not-reported box is looked up by the SQL fragment getSQLForNotReported
                // returns. If that text changes, saved settings no longer restore the box.
                initCheckBoxes(this.checkReported, "reportedSQL");
                initCheckBoxes(this.checkNotReported, Program.m_db.getSQLForNotReported());
                initDateFilter();

                // Cleared only after every control is restored. Setting Checked above fired the
                // handlers, and they returned early because this flag was still true.
                m_firstTimeFlag = false;

                // Search stays disabled, and textMessage stays visible, while the restored query
                // is empty.
                this.btnSearch.Enabled = false;
                this.btnSearch.ForeColor = Color.Gray;
                this.textMessage.Visible = true;

                if (this.m_sqlString.Equals("") == false)
                {
                    this.btnSearch.Enabled = true;
                    this.textMessage.Visible = false;
                    this.btnSearch.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("errorCaptionLabel"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initDateFilter()
        {
            // Both ends start at now as a marker. A date range is restored only if
            // Program.initDateFilter changed both.
            DateTime now = DateTime.Now;
            DateTime startDT = now;
            DateTime endDT = now;
            TimeSpan span;
            double totalDays = 0;
            try
            {
                Program.initDateFilter("dateSQL", this.m_sqlString, ref startDT, ref endDT);

                if (startDT != now && endDT != now)
                {
                    rbFromTo.Checked = true;
                    dateTimeTo.Value = endDT;
                    dateTimeFrom.Value = startDT;
                    span = endDT.Subtract(startDT);
                    // The 0.0001 absorbs rounding just below a whole day. For example, 1 day gives
                    // 1.0001 and checks Today, 7 days gives 7.0001 and checks Week, 30 days checks
                    // Month, and 10 days stays From/To. Because Today is tested first, Week
                    // effectively covers spans of 2 to just under 8 days.
                    totalDays = span.TotalDays + 0.0001;
                    if (totalDays >= 1 && totalDays < 2)
                        rbToday.Checked = true;
                    else if (totalDays > 1 && totalDays < 8)
                        rbWeek.Checked = true;
                    else if (totalDays >= 28 && totalDays < 32)
                        rbMonth.Checked = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initSqlSettings()
        {
            try
            {
                User user = new User("", Program.m_username, Program.m_password, "", new DateTime());

                // m_sqlString is left unchanged when the user is not found or has no saved
                // setting.
                if (user.isExist(Program.m_db.ConnectionString) && !user.SQLSettings.Equals(""))
                    m_sqlString = user.SQLSettings;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxComboType_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Enter searches only when a query exists, matching when the Search button is
                // enabled.
                if (e.KeyCode == Keys.Return && m_sqlString.Equals("") == false)
                    showTests();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeList()
        {
            try
            {
                m_listView.ClearObjects();

                // Every getter casts to Test, so only Test objects may be placed in m_listView.
                // Images are looked up by key string, and IndexOfKey returns -1 for a key that is
                // not in imageList.
                this.colType.AspectGetter = delegate(object x) { return ((Test)x).TypeName; };
                this.colType.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).TypeName); };
                this.colPatID.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.IDNumber; };
                this.colPatFirst.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.FirstName; };
                this.colPatLast.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.LastName; };
                this.colBirthDate.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.BirthDate.ToString(Program.dateTimeFormat); };
                this.colGender.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.GenderName; };
                this.colMRN.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.MRNNumber; };
                this.colTestDate.AspectGetter = delegate(object x) { return ((Test)x).TestDateTime.ToString(Program.dateTimeFormat); };
                this.colLocation.AspectGetter = delegate(object x) { return ((Test)x).Location; };
                this.colRefPhys.AspectGetter = delegate(object x) { return ((Test)x).ReferringPhysName; };
                this.colRefDepart.AspectGetter = delegate(object x) { return ((Test)x).RefDepName; };
                this.colPriority.AspectGetter = delegate(object x) { return ((Test)x).PriorityName; };
                this.colPriority.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).PriorityName); };
                this.colSuperPhys.AspectGetter = delegate(object x) { return ((Test)x).SuperPhysName; };
                this.colReportPhys.AspectGetter = delegate(object x) { return ((Test)x).AnalyzingPhysName; };
                this.colTechn.AspectGetter = delegate(object x) { return ((Test)x).TechnicianName; };
                this.colCategory.AspectGetter = delegate(object x) { return ((Test)x).PatientObj.CategoryName; };
                this.colReported.AspectGetter = delegate(object x) { return ((Test)x).ReportDateTime.ToString(Program.dateTimeFormat); };
                this.colPrinted.AspectGetter = delegate(object x) { return ((Test)x).PrintDateTime.ToString(Program.dateTimeFormat); };
                this.colExported.AspectGetter = delegate(object x) { return ((Test)x).ExportDateTime.ToString(Program.dateTimeFormat); };
                this.colReported.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).created().ToString()); };
                this.colPrinted.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).created().ToString()); };
                this.colExported.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).created().ToString()); };
                this.colUploaded.AspectGetter = delegate(object x) { return ((Test)x).UploadDateTime.ToString(Program.dateTimeFormat); };
                this.colUploaded.ImageGetter = delegate(object x) { return imageList.Images.IndexOfKey(((Test)x).uploaded().ToString()); };
                this.colAnalysisCenter.AspectGetter = delegate (object x) { return ((Test)x).AnalysisCenter; };
                this.colAnalyzingTech.AspectGetter = delegate (object x) { return ((Test)x).AnalyzingTech; };
                this.colDuration.AspectGetter = delegate (object x) { return ((Test)x).Duration.ToString(); };
                this.colEstimatedDuration.AspectGetter = delegate (object x) { return ((Test)x).EstimatedDuration.ToString(); };
                this.colOrder.AspectGetter = delegate (object x) { return ((Test)x).Order.ToString(); };
                this.colVisitNum.AspectGetter = delegate (object x) { return ((Test)x).VisitNum; };
                // Example: Duration 75 with EstimatedDuration 40 gives OrangeRed, and Duration 75
                // with EstimatedDuration 0 gives White. The White branch resets rows that no
                // longer qualify. Convert.ToInt32 throws on non-numeric durations.
                m_listView.RowFormatter = delegate(OLVListItem olvItem) { if (Convert.ToInt32(((Test)olvItem.RowObject).Duration) >= 60 && Convert.ToInt32(((Test)olvItem.RowObject).EstimatedDuration) > 0) olvItem.BackColor = Color.OrangeRed; else olvItem.BackColor = Color.White; };

                // Objects are set after the getters are assigned, so the first draw already uses
                // them.
                m_listView.SetObjects(m_TestList);
                m_listView.ShowGroups = false;
                m_listView.OwnerDraw = true;
                m_listView.CellEditActivation = ObjectListView.CellEditActivateMode.None;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initCheckBoxes(CheckBox chbox, string sample)
        {
            string settSQL = "";
            try
            {
                settSQL = ListObject.readSetting(sample, this.m_sqlString);

                // The box is only ever checked here, never unchecked, so its designer default
                // stays when no setting is found.
                if (settSQL.Equals("") == false)
                    chbox.Checked = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initControls(Control ctl, string sample)
        {
            string settSQL = "";
            try
            {
                settSQL = ListObject.readSetting(sample, this.m_sqlString);

                if (settSQL.Equals("") == false)
                {
                    // The text after LIKE is stripped in this exact order. For example, "'%Smith%'
                    // " becomes "'%Smith%'", then "'%Smith%", then "'%Smith", then "%Smith", then
                    // "Smith". Each character is trimmed at one end only, so the order matters.
                    settSQL = ListObject.readSetting("LIKE", settSQL);
                    settSQL = settSQL.TrimEnd(new char[] { ' ' });
                    settSQL = settSQL.TrimEnd(new char[] { '\'' });
                    settSQL = settSQL.TrimEnd(new char[] { '%' });
                    settSQL = settSQL.TrimStart(new char[] { '\'' });
                    settSQL = settSQL.TrimStart(new char[] { '%' });
                    ctl.Text = settSQL;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initComboGroup(Control ctl, string sample)
        {
            string settSQL = "";
            uint id = 0;
            try
            {
                settSQL = ListObject.readSetting(sample, this.m_sqlString);

                if (settSQL.Equals("") == false)
                {
                    // The text after "=" must be an unsigned number. For example, "= 5 " becomes
                    // "5", which gives group 5. Convert.ToUInt32 throws on other text, and the
                    // exception propagates. An id of 0 leaves the control unchanged.
                    settSQL = ListObject.readSetting("=", settSQL);
                    settSQL = settSQL.TrimEnd(new char[] { ' ' });
                    settSQL = settSQL.TrimStart(new char[] { ' ' });
                    settSQL = settSQL.TrimStart(new char[] { '=' });
                    id = Convert.ToUInt32(settSQL);

                    if (id > 0)
                    {
                        Group group = new Group(id, "");

                        if (group.isExist(Program.m_db.ConnectionString) == true)
                            ctl.Text = group.Name;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                showTests();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initSQLString()
        {
            string sqlString = "";
            string opString = "";
            string sqlTest = "";

            try
            {
                // Builds m_sqlString from every filter control in a fixed order: check-box combos,
                // not-reported, date, patient fields, then gender.
                DateTime start = DateTime.Now;
                DateTime end = DateTime.Now;

                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxComboType, "typeSQL", sqlString, 1);
                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxComboPhys, "refPhysSQL", sqlString);
                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxRefDep, "refDepSQL", sqlString);
                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxComboClinic, "clinicSQL", sqlString);
                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxPriority, "prioritySQL", sqlString, 2);
                sqlString = ListObject.makeSQLStringfromCheckBoxCombo(this.checkBoxCategory, "categorySQL", sqlString);
                
                if (this.checkNotReported.Checked == true)
                {
                    sqlTest = Program.m_db.getSQLForNotReported();
                    sqlString = ListObject.makeSQLStringfromValue(sqlString, sqlTest);
                }
                
                // The date clause is added only when rbAll is not checked. getDate supplies the
                // range for the chosen radio button.
                if (this.rbAll.Checked != true)
                {
                    getDate(ref start, ref end);

                    sqlTest = Program.m_db.getSQLbyTestDate(start, end, this.rbFromTo.Checked);
                    sqlString = ListObject.makeSQLStringfromValue(sqlString, sqlTest);
                }

                Patient tGetPatientFilters = new Patient();
                tGetPatientFilters.IDNumber = this.txtID.Text;
                tGetPatientFilters.LastName = this.txtLast.Text.Trim();
                tGetPatientFilters.FirstName = this.txtFirst.Text.Trim();
                tGetPatientFilters.MRNNumber = this.txtMRN.Text.Trim();

                if (this.comboGroup.Text.Equals("") == false)
                {
                    Group tCurrentGroup = new Group(0, this.comboGroup.Text);

                    // A group name is used only if it matches an existing group. Otherwise no
                    // group filter is set.
                    if (tCurrentGroup.isExist(Program.m_db.ConnectionString) == true)
                        tGetPatientFilters.Group = tCurrentGroup.ID;
                }

                sqlTest = Program.m_db.getSQLByPatient(tGetPatientFilters, false, true);

                // " AND " is added only when both sides are non-empty, so no dangling operator
                // appears.
                if (sqlString.Equals("") == false && sqlTest .Equals("") == false)
                    sqlString += " AND ";
                
                sqlString += sqlTest;

                if (this.checkMale.Checked == true || this.checkFemale.Checked == true || this.checkUndefined.Checked == true)
                {
                    opString = "";

                    // When no other clause exists, the gender clause starts the query without a
                    // leading AND.
                    if (sqlString.Equals("") == false)
                        sqlString += " AND ";

                    // The gender terms are ORed inside parentheses so they do not bind to the
                    // preceding AND. For example, all three boxes give " ( G = 1 OR G = 0 OR G = 2
                    // ) ", and Female alone gives " ( G = 0 ) ".
                    if (this.checkMale.Checked == true)
                        opString = string.Format(" ( {0} = {1}", Patient.dataBaseFieldNameGender, 1);

                    if (this.checkFemale.Checked == true)
                    {
                        if (opString.Equals("") == false)
                            opString += " OR ";
                        else
                            opString += " ( ";

                        opString += string.Format("{0} = {1}", Patient.dataBaseFieldNameGender, 0);
                    }
                    
                    if (this.checkUndefined.Checked == true)
                    {
                        if (opString.Equals("") == false)
                            opString += " OR ";
                        else
                            opString += " ( ";

                        opString += string.Format("{0} = {1}", Patient.dataBaseFieldNameGender, 2);
                    }

                    if (opString.Equals("") == false)
                        opString += " ) ";

                    sqlString += opString;
                }

                // Search is enabled only for a non-empty query, the same rule
                // initControlsFromSqlString applies.
                this.m_sqlString = sqlString;
                this.btnSearch.Enabled = false;
                this.btnSearch.ForeColor = Color.Gray;
                this.textMessage.Visible = true;

                if (this.m_sqlString.Equals("") == false)
                {
                    this.btnSearch.Enabled = true;
                    this.textMessage.Visible = false;
                    this.btnSearch.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
