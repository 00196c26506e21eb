using BrightIdeasSoftware;
using EvdaTix;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace EMSApplication
{
    /// <summary>
    /// Configure a study 
    /// </summary>
    public partial class StudyView : Form
    {

        #region Methods

        /// <summary>
        /// Edit fields table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objectListPrerequisites_CellEditStarting(object sender, CellEditEventArgs e)
        {
            // Columns are told apart by their header text, so each branch matches only while the
            // header equals the resource string it is compared with.
            string[] temp = null;

            try
            {
                Control ctl = null;


                if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_FIELD"))
                {
                    // This is null when the database returns no rows, in which case no combo is
                    // built for the cell.
                    temp = this.getOptionalTypes();
                    if (temp != null)
                        this.initCombo(sender, e, temp);
                }
                else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_OPTIONAL"))
                {
                    // Matched by reference to the row being edited, not by name.
                    ObjectDB obj = this.m_ObjectPrerequisiteList.Find(o => o == e.ListViewItem.RowObject);
                    if (obj != null)
                    {
                        // The editor follows the row's field type. Any other type leaves ctl null,
                        // so no editor is assigned below.
                        switch (obj.CombinedField)
                        {
                            case "YESNO":
                                ctl = new ComboBox();
                                ((ComboBox)ctl).DropDownStyle = ComboBoxStyle.DropDownList;
                                ((ComboBox)ctl).Items.AddRange(new object[] { "YES", "NO" });
                                ((ComboBox)ctl).SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
                                break;
                            case "DATE":
                                CFDateTimePicker cdtp = new CFDateTimePicker();
                                cdtp.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                                cdtp.MinDate = Common.DEFAULTDATETIME;
                                // Dates after today cannot be picked here.
                                cdtp.MaxDate = DateTime.Now;
                                cdtp.Enabled = true;
                                cdtp.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(this.QuesioneerView_CFDateTimeValueChanged);
                                cdtp.Value = 0;
                                cdtp.SetVisible(true);
                                ctl = cdtp;
                                break;
                            case "LIST":
                            case "COMBO":
                                ctl = new ComboBox();
                                ((ComboBox)ctl).DropDownStyle = ComboBoxStyle.DropDownList;
                                // The question is looked up by the upper-cased text of the second
                                // column, so it is only found when its stored name is upper case
                                // too.
                                Question question = this.m_Questions.Find(q => q.Name == e.ListViewItem.SubItems[1].Text.ToUpper());

                                if (question != null)
                                {
                                    temp = this.getAnswers(question);
                                    ((ComboBox)ctl).Items.AddRange(temp);
                                }
                                ((ComboBox)ctl).SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
                                break;
                            case "TEXT":
                                ctl = new TextBox();
                                ((TextBox)ctl).TextChanged += new EventHandler(ct_TextChanged);
                                break;
                            case "NUMERIC":
                                ctl = new NumericTextBox();
                                ((TextBox)ctl).TextChanged += new EventHandler(ct_TextChanged);
                                break;
                        }
                    }
                }
                else
                {
                    // Columns other than the two above get a disabled box, which keeps them
                    // read-only.
                    ctl = new TextBox();
                    ctl.Enabled = false;
                }

                if (ctl != null)
                {
                    ctl.Bounds = e.CellBounds;
                    ctl.Font = ((ObjectListView)sender).Font;
                    // The row object travels in Tag so the change handlers can tell which row they
                    // belong to.
                    ctl.Tag = e.RowObject;
                    e.Control = ctl;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Get optional types
        /// </summary>
        /// <returns></returns>
        private string[] getOptionalTypes()
        {

            // Program.m_db holds the rows of its last query, so it must be enumerated right after
            // getOptionalTypes and before any other query.
            string[] arr = null;

            Program.m_db.getOptionalTypes();

            int count = 0;
            int i = 0;
            count = Program.m_db.Count();
            // Returns null when there are no rows. Blank names are skipped, so with 5 rows of
            // which 1 is blank, the array has 5 slots and the last one stays null.
            if (count > 0)
                arr = new string[count];

            foreach (ObjectDB obj in Program.m_db)
            {
                if (!obj.Name.Equals(""))
                    arr[i++] = obj.Name.ToUpper();
            }
            return arr;
        }

        /// <summary>
        /// Get value from date time picker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="NewValue"></param>
        private void QuesioneerView_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {

            try
            {
                CFDateTimePicker cfdtp = (CFDateTimePicker)sender;

                // Only a date within the picker's range is stored. The finishing handler parses
                // m_selectedSubject with the short date pattern. If the formatted text does not
                // fit that pattern, the parse fails there and the date is left unchanged. Errors
                // here are ignored.
                if (((DateTime)cfdtp.Value >= cfdtp.MinDate) &&
                    ((DateTime)cfdtp.Value <= cfdtp.MaxDate))
                    this.m_selectedSubject = string.Format(Program.m_FormResources.GetString("PLAN_ON_DATE"), cfdtp.Value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Add a new question
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPrereq_Click(object sender, EventArgs e)
        {

            ObjectDB newObj = new ObjectDB();
            try
            {
                // Empty text is ignored. A name is rejected when it already exists in the database
                // for this study or in the list (exact, case-sensitive match). Type code 18 is the
                // same one used when a prerequisite is deleted.
                if (!this.textPrereqQuestion.Text.Equals(""))
                {

                    Property property = new Property(this.textPrereqQuestion.Text, 18);
                    property.ID = m_CurStudy.ID;
                    ObjectDB objTemp = this.m_ObjectPrerequisiteList.Find(o => o.Name.Equals(property.Name));

                    if (!Program.m_db.isPropertyExist(property, property.Param) &&
                        (objTemp == null))
                    {
                        newObj.Name = this.textPrereqQuestion.Text;
                        this.m_ObjectPrerequisiteList.Add(newObj);
                        this.initializeListPrerequisites();
                        this.textPrereqQuestion.Text = "";
                    }
                    else
                        MessageBox.Show(Program.m_FormResources.GetString("PROPERTY_EXIST"));
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Add an answer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addAnswer_Click(object sender, EventArgs e)
        {
            try
            {
                // Each selected row gets one empty answer, and a Question is created for rows that
                // have none. Answers past MAXANSWERSNUMBER are dropped by Question.Add.
                foreach (ObjectDB obj in this.objectListPrerequisites.SelectedObjects)
                {

                    Question question = this.m_Questions.Find(q => q.Name == obj.Name);

                    if (question == null)
                    {
                        Question q = new Question();
                        q.Name = obj.Name;
                        q.Add((""));
                        this.m_Questions.Add(q);
                    }
                    else
                        question.Add("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Init list of answers
        /// </summary>
        private void initAnswers()
        {
            bool flag = false;

            try
            {
                Question question = null;
                // Questions are rebuilt from scratch, so earlier in-memory answers are discarded.
                this.m_Questions.Clear();

                foreach (ObjectDB obj in this.m_ObjectPrerequisiteList)
                {
                    flag = false;
                    // Only LIST and COMBO fields get a question with answers.
                    switch (obj.CombinedField)
                    {
                        case "LIST":
                        case "COMBO":
                            flag = true;
                            break;
                        default:
                            break;
                    }

                    if (flag)
                    {
                        question = new Question();
                        question.Name = obj.Name;
                        // Each query replaces the rows in Program.m_db, so the answers must be
                        // read before the next call. Prerequisites are queried with 2,
                        // questionnaire entries with 1.
                        Program.m_db.getOptional_Values(2, (int)obj.ID);
                        foreach (ObjectDB prp in Program.m_db)
                        {
                            question.Add(prp.ID, prp.Name);
                        }
                        this.m_Questions.Add(question);
                    }
                }


                // Questionnaire questions are added after the prerequisite ones. Find by name
                // returns the first match, so a prerequisite wins when both share a name.
                foreach (ObjectDB obj in this.m_ObjectQuesioneerList)
                {
                    flag = false;
                    switch (obj.CombinedField)
                    {
                        case "LIST":
                        case "COMBO":
                            flag = true;
                            break;
                        default:
                            break;
                    }

                    if (flag)
                    {
                        question = new Question();
                        question.Name = obj.Name;
                        Program.m_db.getOptional_Values(1, (int)obj.ID);
                        foreach (ObjectDB prp in Program.m_db)
                        {
                            question.Add(prp.ID, prp.Name);
                        }
                        this.m_Questions.Add(question);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Init data grid fields
        /// </summary>
        /// <param name="St_ID"></param>
        private void initFields(int St_ID)
        {

            string stausOn = "";
            string stausOff = "";
            int i = 0;
            try
            {
                // Every row defaults to "True" in both measurement columns; only rows matched
                // below are overwritten.
                for (i = 0; i < this.dataGridFields.Rows.Count; i++)
                {
                    this.dataGridFields.Rows[i].Cells[this.dataGridFields.Columns["fieldMeasurement"].Index].Value = "True";
                    this.dataGridFields.Rows[i].Cells[this.dataGridFields.Columns["fieldMeasurement2"].Index].Value = "True";
                }

                // An id of 0 or less loads nothing and keeps the defaults.
                if (St_ID > 0)
                {
                    Program.m_db.getFields_Objects(St_ID);

                    foreach (ObjectDB obj in Program.m_db)
                    {
                        for (i = 0; i < this.dataGridFields.Rows.Count; i++)
                        {
                            // Rows match by exact field name. The flags are read
                            // case-insensitively, so "true" or "TRUE" both give "True" and
                            // anything else gives "False".
                            if (this.dataGridFields[this.dataGridFields.Columns["fieldName"].Index, i].Value.ToString().Equals(obj.Name))
                            {
                                stausOn = "False";
                                stausOff = "False";
                                if (obj.CombinedField.ToUpper().Equals("TRUE"))
                                    stausOn = "True";
                                if (obj.CombinedField2.ToUpper().Equals("TRUE"))
                                    stausOff = "True";
                                this.dataGridFields.Rows[i].Cells[this.dataGridFields.Columns["fieldID"].Index].Value = obj.ID;
                                this.dataGridFields.Rows[i].Cells[this.dataGridFields.Columns["fieldMeasurement"].Index].Value = stausOn;
                                this.dataGridFields.Rows[i].Cells[this.dataGridFields.Columns["fieldMeasurement2"].Index].Value = stausOff;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Edit tests plan table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objectListPlanTest_CellEditStarting(object sender, CellEditEventArgs e)
        {

            try
            {
                // The test type column offers three fixed values. The chosen one is written to
                // OptionalValue when editing finishes.
                if (e.Column.Text == Program.m_FormResources.GetString("TEST_TYPE"))
                {
                    string[] testEvent = new string[]{"PRE_TEST",
                                                     "MAIN_TEST",
                                                     "EVERY_MINUTE"};

                    this.initCombo(sender, e, testEvent);
                }
                else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_STAGE_NUMBER"))
                {
                    // Items are select objects so the finishing handler can read both the id and
                    // the name of the chosen test type.
                    ComboBox ctl = new ComboBox();
                    ctl.Bounds = e.CellBounds;

                    if (sender != null)
                        ctl.Font = ((ObjectListView)sender).Font;
                    ctl.DropDownStyle = ComboBoxStyle.DropDownList;

                    Program.m_db.getTest_Types();

                    foreach (ObjectDB obj in Program.m_db)
                    {
                        if (!obj.Name.Equals(""))
                            ctl.Items.Add(new select() { Text = obj.Name, Value = obj.ID });
                    }

                    ctl.DisplayMember = "Text";
                    ctl.ValueMember = "Value"; ;

                    ctl.SelectedIndexChanged += new EventHandler(cb_TypeSelectedIndexChanged);

                    ctl.Tag = e.RowObject;
                    e.Control = ctl;
                }
                else
                {
                    PlanTest planObj = this.m_PlanTestList.Find(p => p == e.ListViewItem.RowObject);
                    if (planObj != null)
                    {
                        Control ctl = null;

                        if ((e.Column.Text == Program.m_FormResources.GetString("COLUMN_START")) ||
                             (e.Column.Text == Program.m_FormResources.GetString("COLUMN_END")))
                        {
                            CFDateTimePicker cdtp = new CFDateTimePicker();
                            cdtp.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                            cdtp.MinDate = Common.DEFAULTDATETIME;
                            // Start and end dates may lie up to 3650 days ahead.
                            cdtp.MaxDate = DateTime.Now + TimeSpan.FromDays(3650);
                            cdtp.Enabled = true;
                            cdtp.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(this.QuesioneerView_CFDateTimeValueChanged);
                            cdtp.Value = 0;
                            cdtp.SetVisible(true);
                            ctl = cdtp;
                        }
                        else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_SEQ_NUMBER"))
                        {
                            ctl = new NumericTextBox();
                            ((TextBox)ctl).TextChanged += new EventHandler(ct_TextChanged);
                        }
                        else
                        {
                            ctl = new TextBox();
                            // Remaining columns are editable only for rows whose TestTypeDesc is
                            // "TEST_EVERY_MINUTE"; otherwise the box is disabled.
                            if (planObj.TestTypeDesc.Equals("TEST_EVERY_MINUTE"))
                                ((TextBox)ctl).TextChanged += new EventHandler(ct_TextChanged);
                            else
                                ctl.Enabled = false;
                        }

                        if (ctl != null)
                        {
                            ctl.Bounds = e.CellBounds;
                            ctl.Font = ((ObjectListView)sender).Font;
                            ctl.Tag = e.RowObject;
                            e.Control = ctl;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Edit tests plan table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objectListPlanTest_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            try
            {
                // The selection column is left to the list view's own handling.
                if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_SELECTED"))
                    return;
                else if (e.Control.GetType().Equals(typeof(ComboBox)))
                    ((ComboBox)e.Control).SelectedIndexChanged -= new EventHandler(cb_SelectedIndexChanged);

                ((ObjectListView)sender).RefreshItem(e.ListViewItem);
                // Cancel stops the list view from writing the editor value into the model. The
                // branches below update the PlanTest and the sub-item text themselves.
                e.Cancel = true;

                PlanTest planObj = this.m_PlanTestList.Find(p => p == e.ListViewItem.RowObject);
                if (planObj != null)
                {
                    if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_STAGE_NUMBER"))
                    {
                        // m_selectedSubject carries the value set by the editor's change handlers.
                        // Empty means nothing changed, and the cell is left as it was.
                        if (!this.m_selectedSubject.Equals(""))
                        {
                            select temp = ((ComboBox)e.Control).SelectedItem as select;
                            if (temp != null)
                            {
                                planObj.TestType = temp.Value;
                                planObj.TestTypeDesc = temp.Text;
                                ((ListViewItem)e.ListViewItem).SubItems[1].Text = temp.Text;
                            }

                        }
                    }
                    else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_SEQ_NUMBER"))
                    {
                        if (!this.m_selectedSubject.Equals(""))
                        {
                            // A non-numeric value throws here and is reported by the outer catch.
                            planObj.StageNumber = Convert.ToInt32(this.m_selectedSubject);
                            ((ListViewItem)e.ListViewItem).SubItems[3].Text = this.m_selectedSubject;
                        }
                    }
                    else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_START"))
                    {
                        try
                        {
                            if (!this.m_selectedSubject.Equals(""))
                            {
                                DateTime subject = DateTime.ParseExact(this.m_selectedSubject,
                                    CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
                                // A start date is taken only when no end date is set (its year
                                // equals the default year) or when it does not fall after the end
                                // date. Parse errors are ignored.
                                if ((planObj.EndDate.Year != Common.DEFAULTDATETIME.Year &&
                                    subject <= planObj.EndDate) ||
                                    planObj.EndDate.Year == Common.DEFAULTDATETIME.Year)
                                {
                                    planObj.StartDate = subject;
                                    ((ListViewItem)e.ListViewItem).SubItems[4].Text = this.m_selectedSubject;
                                }

                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_END"))
                    {
                        try
                        {
                            if (!this.m_selectedSubject.Equals(""))
                            {
                                DateTime subject = DateTime.ParseExact(this.m_selectedSubject,
                                    CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
                                // This mirrors the start check: the end date must not fall before
                                // a set start date.
                                if ((planObj.StartDate.Year != Common.DEFAULTDATETIME.Year &&
                                    subject >= planObj.StartDate) ||
                                    planObj.StartDate.Year == Common.DEFAULTDATETIME.Year)
                                {
                                    planObj.EndDate = subject;
                                    ((ListViewItem)e.ListViewItem).SubItems[5].Text = this.m_selectedSubject;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (e.Column.Text == Program.m_FormResources.GetString("TEST_TYPE"))
                    {
                        if (!this.m_selectedSubject.Equals(""))
                        {
                            planObj.OptionalValue = this.m_selectedSubject;
                            ((ListViewItem)e.ListViewItem).SubItems[2].Text = this.m_selectedSubject;
                        }
                    }
                    else if (e.Column.Text == Program.m_FormResources.GetString("COLUMN_NAME"))
                    {
                        if (!this.m_selectedSubject.Equals(""))
                        {
                            planObj.Message = this.m_selectedSubject;
                            ((ListViewItem)e.ListViewItem).SubItems[6].Text = this.m_selectedSubject;
                        }
                    }

                    // Cleared after every edit so a value cannot carry over to the next cell.
                    if (!this.m_selectedSubject.Equals(""))
                        this.m_selectedSubject = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Add a new test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            try
            {
                PlanTest newObj = new PlanTest();
                PlanTest planObjDB = null;
                PlanTest planObj = null;

                if (!this.txtPlan.Text.Equals(""))
                {

                    // Same duplicate rule as for prerequisites, with type code 20, the code also
                    // used when a plan is deleted.
                    Property property = new Property(this.txtPlan.Text, 20);
                    property.ID = m_CurStudy.ID;

                    planObjDB = this.m_PlanTestList.Find(p => p.PlanName.Equals(property.Name));
                    if (!Program.m_db.isPropertyExist(property, property.Param) &&
                        (planObjDB == null))
                    {
                        // Picks the smallest positive stage number not in use. With 1, 2 and 4
                        // taken, the new plan gets 3.
                        int num = 0;
                        do
                        {
                            num++;
                            planObj = this.m_PlanTestList.Find(p => p.StageNumber.Equals(num));
                        } while (planObj != null);

                        newObj.PlanName = this.txtPlan.Text;
                        newObj.OptionalValue = "EVERY_MINUTE";
                        newObj.StageNumber = num;
                        this.m_PlanTestList.Add(newObj);
                        this.initializePlanTest();
                        this.txtPlan.Text = "";
                    }
                    else
                        MessageBox.Show(Program.m_FormResources.GetString("PROPERTY_EXIST"));
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Add/Delte a question
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBarPrereq_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

            try
            {
                if (e.Button.Text == Program.m_FormResources.GetString("ADD_ANSWER"))
                    this.enableAnswers(true, 2);

                if (e.Button.Text == Program.m_FormResources.GetString("DELETE_QUESTION"))
                {
                    bool confirmed = false;
                    // Only the first selected row prompts, and its answer applies to the whole
                    // selection. Rows with an id of 0 have no database row and are only removed
                    // from the list.
                    firstTime = 0;
                    foreach (ObjectDB obj in this.objectListPrerequisites.SelectedObjects)
                    {
                        if (firstTime == 0)
                            confirmed = (MessageBox.Show(Program.m_FormResources.GetString("DELETE_PROP"),
                                Program.m_FormResources.GetString("COLUMN_NAME"), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation) == DialogResult.Yes);
                        if (confirmed)
                        {
                            Property prop = new Property("", 18);

                            if (obj.ID > 0)
                            {
                                prop.ID = obj.ID;
                                prop.delete(Program.m_db.ConnectionString);
                            }
                            this.m_ObjectPrerequisiteList.Remove(obj);
                            this.initializeListPrerequisites();
                        }
                        firstTime++;
                    }
                    firstTime = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Add/Delete a question
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBarQuesioneer_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

            try
            {
                if (e.Button.Text == Program.m_FormResources.GetString("ADD_ANSWER"))
                    this.enableAnswers(true, 1);

                if (e.Button.Text == Program.m_FormResources.GetString("DELETE_QUESTION"))
                {
                    bool confirmed = false;
                    // Same single prompt as for prerequisites, with type code 9.
                    firstTime = 0;
                    foreach (ObjectDB obj in this.objectListQuesioneer.SelectedObjects)
                    {
                        if (firstTime == 0)
                            confirmed = (MessageBox.Show(Program.m_FormResources.GetString("DELETE_PROP"),
                                Program.m_FormResources.GetString("COLUMN_NAME"), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation) == DialogResult.Yes);
                        if (confirmed)
                        {
                            Property prop = new Property("", 9);

                            if (obj.ID > 0)
                            {
                                prop.ID = obj.ID;
                                prop.delete(Program.m_db.ConnectionString);
                            }
                            this.m_ObjectQuesioneerList.Remove(obj);
                            this.initializeListQuesioneers();
                        }
                        firstTime++;
                    }
                    firstTime = 0;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }




        private void toolPlan_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            try
            {
                // One confirmation covers every selected plan. Only plans with a database id are
                // deleted from the database.
                if (e.Button.Text == Program.m_FormResources.GetString("DELETE_QUESTION") &&
                    (MessageBox.Show(Program.m_FormResources.GetString("DELETE_PROP"),
                             Program.m_FormResources.GetString("COLUMN_NAME"), MessageBoxButtons.YesNo,
                             MessageBoxIcon.Exclamation) == DialogResult.Yes))
                {
                    foreach (PlanTest obj in this.objectListPlanTest.SelectedObjects)
                    {
                        Property prop = new Property("", 20);
                        if (obj.ID > 0)
                        {
                            prop.ID = obj.ID;
                            prop.delete(Program.m_db.ConnectionString);
                        }
                        this.m_PlanTestList.Remove(obj);
                        initializePlanTest();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
