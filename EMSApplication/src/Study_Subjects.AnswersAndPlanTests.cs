using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Sql;
using System.IO;
using System.ServiceProcess;

using EvdaTix;
using ECGFormats;

using System.Drawing.Printing;


using Microsoft.Win32;
using Microsoft.Reporting.WinForms;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Advanced;

using NLog;

using Lanrivia.MAPI;
using System.Globalization;
using BrightIdeasSoftware;

namespace EMSApplication
{
    public partial class Study_Subjects : Form
    {
    /// <summary>
    /// Only the option column, matched by its localized header, gets a custom editor. Other columns
    /// keep the ObjectListView default.
    /// </summary>
    private void objectListQuesioneer_CellEditStarting(object sender, CellEditEventArgs e)
    {
        Control cb = null;
        try
        {
            if (e.Column.Text == Program.m_FormResources.GetString("objectListView_ColOption"))
            {
                OLVListItem olvi = e.ListViewItem;
                int subItemIndex = e.SubItemIndex;
                // The row is matched by Total. When several rows share a Total, the first one's
                // CombinedField picks the editor.
                EvdaTix.Property ob = m_ObjectQuesioneerList.Find(x => x.Total.Equals(((EvdaTix.Property)olvi.RowObject).Total));
                if (ob != null)
                {
                    switch (ob.CombinedField)
                    {
                        case ("date"):
                            // Dates can range from DEFAULTDATETIME up to the current moment;
                            // future dates cannot be chosen.
                            cb = new CFDateTimePicker();
                            ((CFDateTimePicker)cb).setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                            ((CFDateTimePicker)cb).MinDate = EvdaTix.Common.DEFAULTDATETIME;
                            ((CFDateTimePicker)cb).MaxDate = DateTime.Now;
                            ((CFDateTimePicker)cb).Enabled = true;
                            ((CFDateTimePicker)cb).CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(QuesioneerView_CFDateTimeValueChanged);
                            ((CFDateTimePicker)cb).Value = 0;
                            ((CFDateTimePicker)cb).SetVisible(true);

                            break;
                        case ("yesno"):
                            // A drop-down list allows only the fixed Yes/No entries; free text is
                            // not possible.
                            cb = new ComboBox();
                            ((ComboBox)cb).DropDownStyle = ComboBoxStyle.DropDownList;
                            ((ComboBox)cb).Items.AddRange(new string[]
                            {
                                "Yes",
                                "No"
                            });
                            ((ComboBox)cb).SelectedIndexChanged += new EventHandler(this.cb_SelectedIndexChanged);
                            break;
                        case ("optional"):
                        case ("Single_Selection"):
                            // Answers come from the database. When none exist, the list stays
                            // empty and nothing can be picked.
                            cb = new ComboBox();
                            ((ComboBox)cb).DropDownStyle = ComboBoxStyle.DropDownList;
                            this.getAnswers(ob, (ComboBox)cb);
                            ((ComboBox)cb).SelectedIndexChanged += new EventHandler(this.cb_SelectedIndexChanged);
                            break;
                        case ("text"):
                            cb = new TextBox();
                            ((TextBox)cb).TextChanged += new EventHandler(this.ct_TextChanged);
                            break;
                        case ("numeric"):
                            cb = new NumericTextBox();
                            ((TextBox)cb).TextChanged += new EventHandler(this.ct_TextChanged);
                            break;

                        default:
                            // Unknown answer types fall back to a plain text editor.
                            cb = new TextBox();
                            ((TextBox)cb).TextChanged += new EventHandler(this.ct_TextChanged);
                            break;

                    }

                    // Set only when a matching row was found. If none was found, cb stays null and
                    // the default editor is used.
                    m_AddEditFlag = 2;
                }
                if (cb != null)
                {
                    // Every editor reports its value through m_selectedSubject. That single field
                    // holds the pending value for whichever cell is being edited.
                    cb.Bounds = e.CellBounds;
                    cb.Font = ((ObjectListView)sender).Font;
                    cb.Tag = (object)e.RowObject;
                    e.Control = cb;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Writes the pending comment text into the plan row itself instead of letting ObjectListView
    /// store it.
    /// </summary>
    private void objectListPlanTest_CellEditFinishing(object sender, CellEditEventArgs e)
    {
        try
        {
            OLVListItem olvi;
            int subItemIndex;
            // Cells other than the comment column return without cancelling, so the list view
            // finishes them normally.
            if (!(e.Column.Text == Program.m_FormResources.GetString("objectListView_ColComment")))
                return;
            if (e.Control.GetType().Equals(typeof(TextBox)))
            {
                ((TextBox)e.Control).TabIndexChanged -= new System.EventHandler(this.ct_TextChanged);
            }
            ((ObjectListView)sender).RefreshItem(e.ListViewItem);
            // Cancel stops ObjectListView from writing the editor value back; the value is copied
            // by hand below.
            e.Cancel = true;

            olvi = e.ListViewItem;
            subItemIndex = e.SubItemIndex;
            // Rows are matched by ID, which initPlanTests replaces with the answer id for rows
            // that already have an answer.
            EvdaTix.PlanTest ob = m_PlanTestList.Find(x => x.ID.Equals(((EvdaTix.PlanTest)olvi.RowObject).ID));

            // An empty pending value changes nothing, so a comment can never be cleared to empty
            // this way.
            if (ob != null && !(m_selectedSubject.Equals("")))
            {
                ob.VisitNumber = m_selectedSubject;
                // Sub-item 7 is a fixed position. Reordering the columns changes which cell shows
                // the new text.
                olvi.SubItems[7].Text = m_selectedSubject;
                // Cleared so the next edit does not reuse this value.
                m_selectedSubject = "";
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Only the comment column gets a text box; every keystroke copies its text into
    /// m_selectedSubject.
    /// </summary>
    private void objectListPlanTest_CellEditStarting(object sender, CellEditEventArgs e)
    {
        Control cb = null;
        try
        {
            if (e.Column.Text == Program.m_FormResources.GetString("objectListView_ColComment"))
            {
                ListViewItem olvi = e.ListViewItem;
                int subItemIndex = e.SubItemIndex;
                cb = new TextBox();
                ((TextBox)cb).TextChanged += new System.EventHandler(this.ct_TextChanged);
                cb.Bounds = e.CellBounds;
                cb.Font = ((ObjectListView)sender).Font;
                cb.Tag = e.RowObject;
                e.Control = cb;
                m_AddEditFlag = 2;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Fills cb with stored answers, but only for optional and Single_Selection questions; other
    /// types leave it untouched.
    /// </summary>
    private void getAnswers(ObjectDB obj, ComboBox cb)
    {
        bool useST_ID = false;
        try
        {
            switch (obj.CombinedField)
            {
                case ("optional"):
                case ("Single_Selection"):
                    useST_ID = true;
                    break;
            }
            if (useST_ID)
            {
                // obj.Total is the key for the lookup, and the rows arrive in Program.m_db.
                Program.m_db.getOptional_Values(1, obj.Total);
                if (Program.m_db.Count() > 0)
                {
                    cb.DisplayMember = "Text";
                    cb.ValueMember = "Value";
                    // A blank entry with Value 0 comes first, and only when at least one answer
                    // exists.
                    cb.Items.Add(new { Text = "", Value = 0 });
                    foreach (ObjectDB ob in Program.m_db)
                        cb.Items.Add(new select { Text = ob.Name, Value = ob.ID });
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

        private void initializeListQuesioneers()
        {
            try
            {
                objectListQuesioneer.ClearObjects();

                colQuestion.AspectGetter = delegate (object x) { return ((EvdaTix.Property)x).Name; };
                // Value "0" and "1" show as localized labels; any other value, such as "5", shows
                // unchanged.
                colAnswer.AspectGetter = delegate (object x) { return ((EvdaTix.Property)x).Value=="0" ? Program.m_FormResources.GetString("objectListView_QuestionFormatNA") : (((EvdaTix.Property)x).Value=="1" ? Program.m_FormResources.GetString("objectListView_QuestionFormatNAI") : ((EvdaTix.Property)x).Value); };
                objectListQuesioneer.HeaderToolTipShowing += delegate (object sender, ToolTipShowingEventArgs args)
                {
                    Session.tlog.Trace("HeaderToolTipShowing: " + args.ColumnIndex);
                    if (EvdaTix.Common.HEADER_INFO == null) return;
                };
                objectListQuesioneer.CellRightClick += delegate (object sender, CellRightClickEventArgs args)
                {
                    Session.tlog.Trace("RightClick");
                };

                
                // The list itself is handed over, so edits to its Property objects are what the
                // insert methods later save.
                objectListQuesioneer.SetObjects(m_ObjectQuesioneerList);
                objectListQuesioneer.ShowGroups = false;
                objectListQuesioneer.OwnerDraw = true;
                objectListQuesioneer.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox es = ((ComboBox)sender);
                // Copies the displayed text of the chosen item, not its Value id.
                m_selectedSubject = es.Text;
        }

        private void QuesioneerView_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {
            try
            {
                CFDateTimePicker con = (CFDateTimePicker)sender;
                // Only values inside the picker's range are kept, formatted with the format_Date
                // resource. An out-of-range value or an exception leaves the previous pending
                // value.
                if ((DateTime)con.Value >= con.MinDate && (DateTime)con.Value <= con.MaxDate)
                {
                    m_selectedSubject = String.Format(Program.m_FormResources.GetString("format_Date"), con.Value);
                }
            }
            catch (Exception e)
            {
            }
        }
        private void ct_TextChanged(object sender, EventArgs e)
        {
            Control ct = ((Control)sender);
            // Every text change overwrites the pending value, so it always holds the latest text.
            m_selectedSubject = ct.Text;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient fills the split container panel rather than the sender, top to
                // bottom at 90 degrees. A zero-size rectangle, as when minimized, makes the brush
                // throw, and painting is skipped.
                LinearGradientBrush gradBrush = new LinearGradientBrush(
                        splitContainerCenter_Subjects.Panel2.ClientRectangle, SystemColors.ControlLight, SystemColors.ControlDarkDark, 90, true);
                e.Graphics.FillRectangle(gradBrush,0,0, splitContainerCenter_Subjects.Panel2.Width, splitContainerCenter_Subjects.Panel2.Height);
            }
            catch
            {
            }
        }

        private void panelSubject_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gradBrush = new LinearGradientBrush(
                        this.panelSubject.ClientRectangle, SystemColors.Control, SystemColors.ControlDark, 90, true);
                e.Graphics.FillRectangle(gradBrush,0,0, this.panelSubject.Width, this.panelSubject.Height);
            }
            catch
            {
            }
        }

        private void panel_Header_Paint(object sender, PaintEventArgs e)
        {
            try
            {
            LinearGradientBrush gradBrush = new LinearGradientBrush(
                    this.panelHeader.ClientRectangle, SystemColors.Control, SystemColors.ControlDark, 90, true);
                e.Graphics.FillRectangle(gradBrush, 0, 0, this.panelHeader.Width , this.panelHeader.Height );
            }
            catch
            {
            }
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns the current text, so the field keeps its value.
            textAttachment.Text=this.getFileName("", textAttachment.Text);



        }

        private string getFileName(string filter, string currentValue) 
        {
            string result = currentValue;
            string initDir ="";
            OpenFileDialog fDialog =null;
            try
            {
                fDialog = new OpenFileDialog();
                fDialog.CheckFileExists = true;
                fDialog.CheckPathExists = true;
                fDialog.Title = Program.m_FormResources.GetString("Text_OpenDialog_ecgfile");

                fDialog.ValidateNames = true;
                // Several files can be selected, but only FileName, the first selection, is
                // returned.
                fDialog.Multiselect = true;
                fDialog.Filter = filter;

                // With no current value the dialog opens in its default folder.
                if (!(currentValue.Equals("")))
                {
                    initDir = Path.GetDirectoryName(currentValue);
                    fDialog.InitialDirectory = initDir;
                }

                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    result = fDialog.FileName;
                    // btnOK is enabled only after a file is actually chosen.
                    btnOK.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }
        /// <summary>
        /// Rebuilds the plan rows for a study and, when a subject is given, merges in that
        /// subject's stored answers.
        /// </summary>
        private void initPlanTests(int ST_ID, EvdaTix.Site_Subject sub)
        {
            try
            {
                m_PlanTestList.Clear();
                comboPlan.Items.Clear();
                comboPlan.Items.Add("ComboItem_ALL");


                Program.m_db.getPlanTests(ST_ID);
                // The query runs for any id, but rows are read only when ST_ID > 0. Otherwise the
                // list and combo stay at their reset state.
                if (ST_ID > 0) 
                {
                    foreach (PlanTest ob1 in Program.m_db)
                    {
                        if (!ob1.PlanName.Equals(""))
                        {
                            // Every plan starts with the subject's visit number; a stored answer
                            // replaces it below.
                            if (sub!=null)
                                ob1.VisitNumber = sub.VisitNumber;

                            m_PlanTestList.Add(ob1);
                            comboPlan.Items.Add(ob1.PlanName);
                        }
                    }

                    // After the merge, answered rows carry the answer id in ID and the plan id in
                    // Plan_Raw_ID. insertTestPlanAnswers treats Plan_Raw_ID 0 as a row with no
                    // stored answer.
                    if (sub != null)
                    {
                        Program.m_db.getPlanTestsAnswers(ST_ID, (int)sub.ID);
                        foreach (PlanTest p in Program.m_db)
                        {
                            // Rows are found by plan id before ID is overwritten. Once it has been
                            // overwritten, a later answer for the same plan finds this row only if
                            // its Plan_Raw_ID happens to equal the new ID.
                            EvdaTix.PlanTest t_test = m_PlanTestList.Find(x => x.ID.Equals(p.Plan_Raw_ID));

                            if (t_test != null)
                            {
                                // OptionalValue is taken from the answer only when it is "Draw";
                                // otherwise the plan's own value stays.
                                if (p.OptionalValue.Equals(@"Draw"))
                                    t_test.OptionalValue = p.OptionalValue;
                                t_test.FileName = p.FileName;
                                t_test.VisitNumber = p.VisitNumber;
                                t_test.ID = p.ID;
                                t_test.UploadDate = p.UploadDate;
                                t_test.TestID = p.TestID;
                                t_test.Plan_Raw_ID = p.Plan_Raw_ID;
                                t_test.GUID = p.GUID;
                                t_test.TestDate = p.TestDate;
                            }
                        }
                    }
                }
                initializePlanTest();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void initializePlanTest()
        {
            try
            {
                objectListPlanTest.ClearObjects();
                colPlan.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).PlanName; };
                colType.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).TestName; };
                colOptional.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).OptionalValue; };
                colStage.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).Stage; };
                colStart.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).Start_CalcDelay; };
                colEnd.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).End_CalcDelay; };
                colTestDate.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).TestDate_CalcDelay; };
                colFile.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).FileName; };
                colVisit.AspectGetter = delegate (object x) { return ((EvdaTix.PlanTest)x).VisitNumber; };

                objectListPlanTest.HeaderToolTipShowing += delegate (object sender, ToolTipShowingEventArgs args)
                {
                };
                objectListPlanTest.CellRightClick += delegate (object sender, CellRightClickEventArgs args)
                {
                };
                colUpload.AspectGetter = delegate (object x)
                {
                        return String.Format(Program.m_FormResources.GetString("hyperLinkFormat_Click"), Program.m_FormResources.GetString("hyperLink_Browse"));
                };
                // Removing the handler before adding it keeps exactly one subscription however
                // often this runs.
                objectListPlanTest.HyperlinkClicked -= new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.objectListPlanTest_HyperlinkClicked);
                objectListPlanTest.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.objectListPlanTest_HyperlinkClicked);
                objectListPlanTest.SetObjects(m_PlanTestList);
                objectListPlanTest.ShowGroups = false;
                objectListPlanTest.OwnerDraw = false;
                objectListPlanTest.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void objectListPlanTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The test button is enabled even when nothing is selected. With several rows
            // selected, the combo ends on the last one's plan name.
            btnTest.Enabled = true;
            foreach (PlanTest ob1 in objectListPlanTest.SelectedObjects)
            {
                comboPlan.Text= ob1.PlanName;
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // Free width left in Panel1 after txt_ID and btnImport. Panel1 500 wide, txt_ID at X
            // 200 and 250 wide, and btnImport 80 wide give -30, so every field below shrinks by 30
            // px.
            int panelWIdth = splitContainerTests.Panel1.Width - (txt_ID.Location.X+txt_ID.Width+btnImport.Width);
            int between = SEQUENCE;
            if (panelWIdth < 0)
            {
                txt_ID.Size = new System.Drawing.Size(txt_ID.Width + panelWIdth, txt_ID.Size.Height);

                txtLast.Size = new System.Drawing.Size(txtLast.Width + panelWIdth, txtLast.Size.Height);
                txtFirst.Size = new System.Drawing.Size(txtFirst.Width + panelWIdth, txtFirst.Size.Height);
                dateBirth.Size = new System.Drawing.Size(dateBirth.Width + panelWIdth, dateBirth.Size.Height);
                txtAge.Size = new System.Drawing.Size(txtAge.Width + panelWIdth, txtAge.Size.Height);
                txtWeight.Size = new System.Drawing.Size(txtWeight.Width + panelWIdth, txtWeight.Size.Height);
                txtHeight.Size = new System.Drawing.Size(txtHeight.Width + panelWIdth, txtHeight.Size.Height);
                txtInitials.Size = new System.Drawing.Size(txtInitials.Width + panelWIdth, txtInitials.Size.Height);

                comboRace.Size = new System.Drawing.Size(comboRace.Width + panelWIdth, comboRace.Size.Height);
                txtRandomization.Size = new System.Drawing.Size(txtRandomization.Width + panelWIdth, txtRandomization.Size.Height);
                textSequence.Size = new System.Drawing.Size(textSequence.Width + panelWIdth, textSequence.Size.Height);
                txtVisitNum.Size = new System.Drawing.Size(txtVisitNum.Width + panelWIdth, txtVisitNum.Size.Height);
            }
            else 
            {
                // When space is available, each field goes back to its MaximumSize width.
                txt_ID.Size=new System.Drawing.Size(txt_ID.MaximumSize.Width, txt_ID.Size.Height);
                txtLast.Size = new System.Drawing.Size(txtLast.MaximumSize.Width, txtLast.Size.Height);
                txtFirst.Size = new System.Drawing.Size(txtFirst.MaximumSize.Width, txtFirst.Size.Height);
                dateBirth.Size = new System.Drawing.Size(dateBirth.MaximumSize.Width, dateBirth.Size.Height);
                txtAge.Size = new System.Drawing.Size(txtAge.MaximumSize.Width, txtAge.Size.Height);
                txtWeight.Size = new System.Drawing.Size(txtWeight.MaximumSize.Width, txtWeight.Size.Height);
                txtHeight.Size = new System.Drawing.Size(txtHeight.MaximumSize.Width, txtHeight.Size.Height);
                txtInitials.Size = new System.Drawing.Size(txtInitials.MaximumSize.Width, txtInitials.Size.Height);
                comboRace.Size = new System.Drawing.Size(comboRace.MaximumSize.Width, comboRace.Size.Height);
                txtRandomization.Size = new System.Drawing.Size(txtRandomization.MaximumSize.Width, txtRandomization.Size.Height);
                textSequence.Size = new System.Drawing.Size(textSequence.MaximumSize.Width, textSequence.Size.Height);
                txtVisitNum.Size = new System.Drawing.Size(txtVisitNum.MaximumSize.Width, txtVisitNum.Size.Height);
            }
            // Labels and fields are then re-chained left to right, with SEQUENCE pixels between
            // them.
            lblAge.Location = new System.Drawing.Point(this.dateBirth.Location.X+this.dateBirth.Width+between, this.lblAge.Location.Y);


            txtAge.Location = new System.Drawing.Point(lblAge.Location.X + lblAge.Width+between, this.txtAge.Location.Y);
            lblHeight.Location = new System.Drawing.Point(this.txtWeight.Location.X + this.txtWeight.Width+between, this.lblHeight.Location.Y);
            txtHeight.Location = new System.Drawing.Point(lblHeight.Location.X + lblHeight.Width + between, this.txtHeight.Location.Y);


            btnImport.Location = new System.Drawing.Point(txt_ID.Location.X + txt_ID.Width , txt_ID.Location.Y);

            // The plan list fills Panel2 below its own top edge, keeping a 20 px bottom margin.
            objectListPlanTest.Size = new System.Drawing.Size(this.splitContainerTests.Panel2.Width, this.splitContainerTests.Panel2.Height - objectListPlanTest.Location.Y-20);
            this.panelTest.Size = new System.Drawing.Size(this.splitContainerTests.Panel2.Width, this.panelTest.Height);

        }

        private void panelTest_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gradBrush = new LinearGradientBrush(
                        panelTest.ClientRectangle, SystemColors.Control, SystemColors.ControlDark, 90, true);
                e.Graphics.FillRectangle(gradBrush, 0, 0, panelTest.Width, panelTest.Height);
            }
            catch
            {
            }
        }

    private void insertRemarks(int ST_ID, int SiteID, int subjectID)
    {
        try
        {
            // One database call per remark. An exception stops the loop, so later remarks are not
            // written.
            foreach (EvdaTix.ObjectDB ob in m_ObjectRemarksList)
            {
                Program.m_db.insertStudySiteRemarks(ob, ST_ID, SiteID, subjectID);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Text_MessageCaptionErrorInsert");
        }
    }


    private void insertTestPlanAnswers(int ST_ID, int SiteID, int subjectID)
    {
        try
        {
            PlanTest orgTest=null;

            // Stored answers are read first, so each plan row can be matched to an answer already
            // saved for it.
            List<EvdaTix.PlanTest> existPlanTest = new List<EvdaTix.PlanTest>();

            Program.m_db.getPlanTestsAnswers(ST_ID, subjectID);
            foreach (EvdaTix.PlanTest ob in Program.m_db)
            {
                existPlanTest.Add(ob);
            }
            foreach (EvdaTix.PlanTest obj_p in m_PlanTestList)
            {
                orgTest = obj_p;
                // A row with no stored answer is turned into a new record: the plan id moves to
                // Plan_Raw_ID and ID becomes 0. This changes the list entry in place, so a second
                // call no longer sees 0 here.
                if (obj_p.Plan_Raw_ID == 0)
                {
                    obj_p.Plan_Raw_ID = obj_p.ID;
                    obj_p.ID = 0;
                }
                EvdaTix.PlanTest temp = existPlanTest.Find(x => x.Plan_Raw_ID.Equals(obj_p.Plan_Raw_ID));

                // An existing answer is written instead of the edited row, unless that answer has
                // TestType 27.
                if (temp!=null && temp.TestType!=27)
                {
                    orgTest = temp;
                }
                if (Program.m_db.insertPlanTestAnswers(orgTest, ST_ID, SiteID, subjectID))
                {
                    // The subject status is updated once for each row that was written
                    // successfully.
                    Program.m_db.updateSubjects_Status(ST_ID, SiteID, subjectID);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Text_MessageCaptionErrorInsert");
        }
    }
    private void insertPrereqAnswers(int ST_ID, int SiteID, int subjectID)
    {
        try
        {
            foreach (EvdaTix.Property ob in m_ObjectPrereqList)
            {
                Program.m_db.insertPrereqAnswers(ob, ST_ID, SiteID, subjectID);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Text_MessageCaptionErrorInsert");
        }
    }
    private void insertQuestAnswers(int ST_ID, int SiteID, int subjectID)
    {
        try
        {
            // Each question's answer is written with its current Value; an exception skips the
            // remaining questions.
            foreach (EvdaTix.Property ob in m_ObjectQuesioneerList)
            {
                Program.m_db.insertQuestAnswers(ob, ST_ID, SiteID, subjectID);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Text_MessageCaptionErrorInsert");
        }
    }
    private void insertAttachments(int ST_ID, int SiteID, int subjectID)
    {
        try
        {
            string temp_path = "";
            
            foreach (EvdaTix.ObjectDB ob in m_ObjectAttachList)
            {
                // When storing an attachment fails, its file is deleted from the attachment
                // folder.
                if (!Program.m_db.insertStudySiteAttachments(ob, ST_ID, SiteID, subjectID))
                {
                    // m_DataDir is joined to the folder name by plain concatenation. The folder
                    // becomes its own path segment only when m_DataDir ends with a separator.
                    temp_path = Path.Combine(Program.m_DataDir + "URL_Attachment", ob.Name);
                    if(File.Exists(temp_path))
                        File.Delete(temp_path);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Text_MessageCaptionErrorUpload");
        }
    }


	}
}
