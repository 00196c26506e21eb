using EMSApplication.HelpClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EvdaTix;
using ECGFormats;
using EMSDB_dll;
using EMSApplication.Properties;
using Resources = EMSApplication.Properties.Resources;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form, Interface
    {
        #region Methods

        /// <summary>
        /// Lays out the measurement table to fill the left panel of splitContainerMeas, with column
        /// widths measured from the resource texts in the table's own font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void changeGridSize()
        {
            int iHeight;
            int iDeltaWidth = 20;
            int iDeltaHeight = 25;
            int iDeltaWidthColumn = 5;
            DateTime testTime = DateTime.Now;

            try
            {
                multiEditDataGridViewTable.Size = new Size(splitContainerMeas.Panel1.Width, splitContainerMeas.Panel1.Height - iDeltaHeight);
                // iHeight holds a width: the table width less 20 px, shared by all columns. With a
                // 800 px table: 780 - date 145 - column 6 at 40 - five columns of 50 leaves 345
                // for the remarks.
                iHeight = multiEditDataGridViewTable.Width - iDeltaWidth;

                // Columns 0 and 2-5 all take the measured width of the _Outlier text; column 6
                // takes that of _SDX. Each gets 5 px padding.
                int iColWidth1 = ListObject.MeasureStringWidth(Resources._Outlier, multiEditDataGridViewTable.Font) + iDeltaWidthColumn,
                    iColWidthOut = ListObject.MeasureStringWidth(Resources._SDX, multiEditDataGridViewTable.Font) + iDeltaWidthColumn;

                multiEditDataGridViewTable.Columns[0].Width = iColWidth1;
                // The date column is measured on the current time formatted with the grid's date
                // pattern, plus 25 px rather than 5. A 120 px date text gives a 145 px column.
                int iColWidth = ListObject.MeasureStringWidth(string.Format(Program.m_FormResources.GetString(Resources._DateVal), testTime), multiEditDataGridViewTable.Font) + iDeltaHeight;
                multiEditDataGridViewTable.Columns[1].Width = iColWidth;

                if (multiEditDataGridViewTable.ColumnCount >= 3)
                {
                    multiEditDataGridViewTable.Columns[2].Width = iColWidth1;

                    multiEditDataGridViewTable.Columns[3].Width = iColWidth1;
                    multiEditDataGridViewTable.Columns[4].Width = iColWidth1;
                    multiEditDataGridViewTable.Columns[5].Width = iColWidth1;

                    multiEditDataGridViewTable.Columns[6].Width = iColWidthOut;
                    // the remarks take what is left, at least their column's minimum when the table is narrow
                    multiEditDataGridViewTable.Columns[7].Width = Math.Max(multiEditDataGridViewTable.Columns[7].MinimumWidth, iHeight - iColWidth - iColWidthOut - iColWidth1 * 5);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sizes the patient-info tab: the history and medication panels share the info split
        /// container, and each grid sits inside a panel at three quarters of the width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void changePatInfoSize()
        {
            int iColWidth = 15;
            try
            {
                tabPInfo.Size = new Size(splitContainerMeas.Panel2.Width, tabControlAll.Height - iColWidth);
                splitContainerInfo.Size = new Size(tabControlAll.Width, tabControlAll.Height);
                panelMedHistory.Size = new Size(tabPInfo.Width, splitContainerInfo.Panel1.Height - iColWidth);
                panelMedAll.Size = new Size(tabPInfo.Width, splitContainerInfo.Panel2.Height - 40);
                // Three quarters of the outer panel, for example 800 px gives 600 px; the rest of
                // the row is left to the panel's buttons.
                panelMedHist.Size = new Size(((panelMedHistory.Width * 3) / 4), panelMedHistory.Height);
                panelMedication.Size = new Size(((panelMedAll.Width * 3) / 4), panelMedAll.Height);
                // The medication grid leaves room for the lbMed label above it plus 20 px; the
                // history grid uses 15 px for the same margin.
                dataGridMedication.Size = new Size(panelMedication.Size.Width - iColWidth, panelMedication.Size.Height - lbMed.Height - 20);
                dataGridHistory.Size = new Size(panelMedHist.Size.Width - iColWidth, panelMedHist.Size.Height - lbHist.Height - iColWidth);
                Program.findMaximalXLocation(null, panelMedHistory);
                Program.findMaximalXLocation(null, panelMedAll);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Relays out the whole form. Each size below is derived from the one set before it, so the
        /// order of the steps matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ABPMReviewForm_SizeChanged(object sender, EventArgs e)
        {
            DateTime testTime = DateTime.Now;
            int iColWidth = 55;

            try
            {
                // Once Shown has fixed MaximumSize, layout follows that size and not the current
                // one. f_size is static, so every open review form writes the same value.
                if (MaximumSize.Width > 0)
                {
                    f_size = MaximumSize;
                }
                else
                {
                    f_size = Size;
                }
                // panelAll gets the form size less the splitter width and 45 px of height. The
                // measurement split container then loses the toolbar height.
                panelAll.Size = new Size(f_size.Width - splitterMain.Width, f_size.Height - 45);
                splitContainerMeas.Size = new Size(panelAll.Size.Width, panelAll.Size.Height - toolABPM.Height);
                panelComments.Width = (int)(splitContainerMeas.Panel2.Width);
                panelSummary.Width = (int)(panelComments.Width - panelSummary.Location.X - iColWidth);
                textComments.Width = panelSummary.Width;

                changeGraphSize();
                panelLegend.Size = new Size(panelLegend.Size.Width, tabPageAASI.Size.Height);
                textLegend.Size = new Size((int)panelLegend.Size.Width + 10, (int)panelLegend.Size.Height - panelLegendDraw.Height);
                panelPatDetails.Size = new Size(panelPatDetails.Width, f_size.Height);
                btnExit.Location = new Point(btnExit.Location.X, (int)panelPatDetails.Size.Height - iColWidth - btnExit.Height);
                // The grid and patient-info layouts run after the split containers have their new
                // sizes, because both read the panel sizes.
                changeGridSize();
                changePatInfoSize();
                Program.findMaximalXLocation(null, tabPageAASI);

            }
            catch (Exception ex)
            {
                // Errors are only logged here, since this handler can run many times during a
                // single resize.
                AppLogger.Instance.Error(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ABPMReviewForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Review mode on the main frame stays set until viewForm clears it.
                MaximizeBox = true;
                Program.m_mainframe.m_ReviewMode = true;
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The comments box becomes the test description before the test is stored, then
                // the previous window is restored.
                m_test.Description = textComments.Text;
                m_test.saveToDB(true, Program.m_db.ConnectionString);
                viewForm();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }
                
        /// <summary>
        /// Ticks the custom-report check boxes from Program.m_custReports. That value is a
        /// ';'-separated list with one entry per check box, in TabIndex order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initCustReports()
        {
            string[] arrCustRepStr;
            int iCustInd = 0;

            try
            {
                arrCustRepStr = Program.m_custReports.Split(new string[] { ";" }, StringSplitOptions.None);

                // && binds tighter than ||, so any control with TabIndex above 32770 is kept
                // whatever its text or name.
                List<Control> lstControls = getAllControls(m_complexPopup.panelReports).Cast<Control>().Where(c =>
                    c.Text != null &&
                    c.Text != "" &&
                    c.Name != "checkBoxKey" &&
                    c.Name != "checkBoxSelectAllReports" && 
                    c.Name != "cbxPrintOptRhythm" ||  
                    c.TabIndex > 32770).OrderBy(c => c.TabIndex).ToList();

                foreach (CheckBox c in lstControls.OfType<CheckBox>())
                {
                    // Only the exact text "True" ticks a box. A list shorter than the check boxes
                    // throws at the first missing entry; the error is logged, and the boxes after
                    // it keep their state.
                    if ((arrCustRepStr[iCustInd] != null) && (arrCustRepStr[iCustInd] == "True"))
                    {
                        c.Checked = true;
                    }
                    else
                    {
                        c.Checked = false;
                    }
                    iCustInd++;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        /// <summary>
        /// Lazily walks the control tree depth-first, yielding each control before its descendants.
        /// </summary>
        private IEnumerable<Control> getAllControls(Control parent)
        {
            if (parent.HasChildren)
            {
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (var grandchild in getAllControls(child))
                        yield return grandchild;
                }
            }
        }

        /// <summary>
        /// Writes the five custom-print values under the "CustomPrint" section of the settings
        /// store chosen by Program.m_paramDB. Because viewForm calls this, every way out of the
        /// form saves them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveOptCustReports()
        {
            try
            {
                string strConnection = Program.m_connectionStrLanriviaDB;
                ISettings settings = new FromDatabase(Program.m_paramDB, strConnection);

                settings.SaveSetting("CustomPrint", "PrintList", Program.m_custReports);
                settings.SaveSetting("CustomPrint", "ReportHeader", Program.m_Report_Header);
                settings.SaveSetting("CustomPrint", "ReportFooter", Program.m_Report_Footer);
                settings.SaveSetting("CustomPrint", "ReportPhys", Program.m_Report_Phys);
                settings.SaveSetting("CustomPrint", "ReportImage", Program.m_Report_Image);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                AppLogger.Instance.Error(ex.Message);
            }
        }

        /// <summary>
        /// Closing the window goes back to the previous form the same way as Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ABPMReviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                viewForm();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                AppLogger.Instance.Error(ex.Message);
            }
        }

        /// <summary>
        /// Leaves without copying the comments box into the test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                viewForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hands control back to the main window and to the form that opened this one, then saves
        /// the custom-print options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewForm()
        {

            try
            {
                // Restores the main splitter to the width passed to the constructor.
                Program.m_mainframe.splitterMain.Size = new System.Drawing.Size(m_width, Program.m_mainframe.splitterMain.Height);
                // Settings database 1 shows panelDALLEDOR; any other value shows panelNEMSA.
                if (Program.m_paramDB == 1)
                {
                    Program.m_mainframe.panelDALLEDOR.Visible = true;
                }
                else
                {
                    Program.m_mainframe.panelNEMSA.Visible = true;
                }
                Program.m_mainframe.m_ReviewMode = false;
                // when the main window closes, Mono disposes its MDI children one by one: the list window may be gone
                if (!(m_f is MessageBoxForm) && !m_f.IsDisposed)
                {
                    // The previous form is sized to the main picture box plus 30 px and maximized.
                    // If it implements Interface, it is rebuilt through initForm before it is
                    // shown.
                    m_f.Size = new Size(Program.m_mainframe.pictureBoxLanrivia.Width, Program.m_mainframe.pictureBoxLanrivia.Height + 30);
                    m_f.WindowState = FormWindowState.Maximized;
                    if (m_f is Interface)
                    {
                        ((Interface)m_f).initForm();
                    }
                    m_f.Show();
                }
                else
                {
                    // This form is hidden only on this branch.
                    Hide();
                }
                saveOptCustReports();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Fills the patient and test text boxes from the file header. Each text is a tab-separated
        /// label/value list split over lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initDetails()
        {
            string genderStr;
            string strBD = "";

            try
            {
                string strWork;
                Patient pinfo = m_file.Patient;

                genderStr = Program.m_FormResources.GetString(Resources._unkGender);
                // Sex 0 maps to female and 1 to male; any other value keeps the unknown-gender
                // text.
                if (pinfo.Sex == 0)
                {
                    genderStr = Program.m_FormResources.GetString(Resources._female);
                }
                else
                {
                    if (pinfo.Sex == 1)
                    {
                        genderStr = Program.m_FormResources.GetString(Resources._male);
                    }
                }
                string strPatData = Program.m_FormResources.GetString(Resources._patientdetails);

                // A birth date is shown only when its year is later than the default date's year.
                // Otherwise the {3} slot gets an empty string.
                if (pinfo.BirthDate.Year > Common.DEFAULTDATETIME.Year)
                {
                    strBD = string.Format(Program.m_FormResources.GetString(Resources._ApprBDate), pinfo.BirthDate);
                }

                // The pattern takes, in order, the ID number, last name, first name, birth date
                // text and gender.
                strWork = string.Format(strPatData, pinfo.IDNumber, pinfo.LastName, pinfo.FirstName, strBD, genderStr);
                initControlsText(strWork, lblPatDet, lblPatDetNames);

                strWork = string.Format(Program.m_FormResources.GetString(Resources._TestDescr), Program.getTestTypeFromResources(Common.getStringType(m_file.FileType)),
                    string.Format(Program.m_FormResources.GetString(Resources._DateVal), m_file.TestDateTime));
                initControlsText(strWork, textTest, textTestNames);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Splits strTxt into rows, puts each row's label in c1 and its value in c2, then widens
        /// either box to its longest text plus 15 px. Boxes never shrink. c1 is required, because
        /// its width is read without a null check. Both controls are cast to TextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initControlsText(string strTxt, Control c1, Control c2)
        {
            int iLeftLen = 0;
            int iRightLen = 0;
            int iLen1 = 0;
            int iLen2 = 0;
            int iShift = 15;
            try
            {
                string[] strTxts;

                // Only the first separator found is used, checked in this order.
                if (strTxt.Contains(Resources._vbCrLf))
                {
                    strTxts = Common.getStringsArray(strTxt, Resources._vbCrLf);
                }
                else
                    if (strTxt.Contains(Resources._crlf))
                    {
                        strTxts = Common.getStringsArray(strTxt, Resources._crlf);
                    }
                    else
                        if (strTxt.Contains(Resources._lf))
                        {
                            strTxts = Common.getStringsArray(strTxt, Resources._lf);
                        }
                        else
                            if (strTxt.Contains(Resources._cr))
                            {
                                strTxts = Common.getStringsArray(strTxt, Resources._cr);
                            }
                            else
                            {
                                // Text without any line break leaves both controls as they were.
                                return;
                            }

                if (c1 != null)
                {
                    c1.Text = "";
                }
                if (c2 != null)
                {
                    c2.Text = "";
                }
                string[] strParams;
                foreach (string strRow in strTxts)
                {
                    // With both controls given, every row must contain a TAB. A row without one
                    // has no strParams[1], and the exception is rethrown.
                    if(c1 != null && c2 != null )
                        strParams = Common.getStringsArray(strRow, Resources.TAB);
                    else
                    {
                        strParams = new string[]{ strRow };
                    }
                    if (strParams[0] != null || strParams[1] != null)
                    {
                        if(c1 != null)
                        {
                            iLen1 = ListObject.MeasureStringWidth(strParams[0], c1.Font);
                            if (iLen1 > iLeftLen)
                            {
                                iLeftLen = iLen1;
                            }
                        }

                        if (c2 != null)
                        {
                            iLen2 = ListObject.MeasureStringWidth(strParams[1], c2.Font);
                            if (iLen2 > iRightLen)
                            {
                                iRightLen = iLen2;
                            }
                        }

                        // Each row takes three lines in both boxes, blank/label/blank against
                        // colon/value/colon, so labels and values stay on matching lines.
                        if (c1 != null)
                        {
                            ((TextBox)c1).AppendText(Environment.NewLine ?? "");
                            ((TextBox)c1).AppendText(strParams[0] + Environment.NewLine);
                            ((TextBox)c1).AppendText(Environment.NewLine ?? "");
                        }
                        if (c2 != null)
                        {
                            ((TextBox)c2).AppendText(": " + Environment.NewLine);
                            ((TextBox)c2).AppendText(strParams[1] + Environment.NewLine);
                            ((TextBox)c2).AppendText(": " + Environment.NewLine);
                        }
                    }
                }

                if (c1.Width < iLeftLen)
                {
                    c1.Size = new Size(iLeftLen + iShift, c1.Height);
                }
                if (c2 != null)
                {
                    if (c2.Width < iRightLen)
                    {
                        c2.Size = new Size(iRightLen + iShift, c2.Height);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Methods
    }
}
