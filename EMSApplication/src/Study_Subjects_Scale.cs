using ECGFormats;
using EvdaTix;
using EMSDB_dll;
using EMSRES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EMSApplication
{
    //***********************
    partial class Study_Subjects
    {
        #region Private methods

        #region Initialize

        /// <summary>
        /// Builds m_SubjectFields from the study's field settings, then lays out the form. Every
        /// field starts visible. A field is hidden only when the study lists it and neither
        /// CombinedField nor CombinedField2 equals Common.TRUE after upper-casing, so fields
        /// missing from the list stay shown. CombinedField2 alone also turns on the field's
        /// mandatory marker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        // Init Visible fields
        // 24.09.2018 - Project: Subject Form Info
        private void initVisibleFields()
        {
            // Any exception, such as a null CombinedField, is swallowed. Flags set so far stay as
            // they are, setVisibleControls is skipped, and the controls keep their designed
            // positions.
            try
            {
                // Flag indexes used below are 0 ID, 1 Last, 2 First, 3 Birth, 4 Sex, 5 Weight, 6
                // Height, 7 Initials, 8 Race and 9 Randomization, plus SEQUENCE and VISITNUMBER.
                // setVisibleControls, changeLocation and getControlLocation rely on the same
                // order.
                for (int i = 0; i < Study_Subjects.FIELDNUMBER; i++)
                {
                    m_SubjectFields[i] = true;
                }
                Program.m_db.getFields_Objects((int)m_CurStID);
                foreach (EvdaTix.ObjectDB obj in Program.m_db)
                {
                    // ID
                    if (obj.Name.Trim().Equals(Program.m_FormResources.GetString("Field_SubjectID")))
                    {
                        // The marker is cleared before the check, so it ends up reflecting only
                        // CombinedField2 of the last matching row.
                        lblMandatory_Subj.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[0] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Subj.Visible = true;
                    }
                    // Last
                    else if (obj.Name.Trim().Equals(Program.m_FormResources.GetString("Field_Last")))
                    {
                        lblMandatory_Last.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[1] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Last.Visible = true;
                    }
                    // First
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_First")))
                    {
                        lblMandatory_First.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[2] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_First.Visible = true;
                    }
                    // Initials
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Initials")))
                    {
                        lblMandatory_Init.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[7] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Init.Visible = true;
                    }
                    // VisitNumber
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_VisitNumber")))
                    {
                        lblMandatory_Visit.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[VISITNUMBER] = false;
                    }
                    // Randomization number
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Randomization")))
                    {
                        lblMandatory_Rand.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[9] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Rand.Visible = true;
                    }
                    // Sequence Spot
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Sequence")))
                    {
                        lblMandatory_Seq.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[SEQUENCE] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Seq.Visible = true;
                    }
                    // Race
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Race")))
                    {
                        lblMandatory_Race.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[8] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Race.Visible = true;
                    }
                    // Weight
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Weight")))
                    {
                        lblMandatory_W.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[5] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_W.Visible = true;
                    }
                    // Sex
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Sex")))
                    {
                        lblMandatory_Sex.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[4] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Sex.Visible = true;
                    }
                    // Height
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Height")))
                    {
                        lblMandatory_H.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[6] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_H.Visible = true;
                    }
                    // Birth date
                    else if (obj.Name.Equals(Program.m_FormResources.GetString("Field_Birth")))
                    {
                        lblMandatory_Birth.Visible = false;
                        if (!obj.CombinedField.ToUpper().Equals(Common.TRUE) && !obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            m_SubjectFields[3] = false;
                        if (obj.CombinedField2.ToUpper().Equals(Common.TRUE))
                            lblMandatory_Birth.Visible = true;
                    }
                }
                // Layout runs only after every flag is final, because each field's placement
                // depends on the flags of the fields above it.
                setVisibleControls();
            }
            catch (Exception) { }
        }
        // End - Project: Subject Form 

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabRemarks_Enter(object sender, EventArgs e)
        {
            // Entering the remarks tab puts the cursor straight into the remark box.
            this.ActiveControl = textRemark;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabDetails_Enter(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        //*******************************************************************
        // This procedure set visible control from List of Subject Visible Fields
        private void setVisibleControls()
        {
            int currentLocation = 0;
            // SEQUENCE is used here as the vertical gap in pixels between rows, and txtLast.Height
            // is taken as the row height for every field.
            int positionSep = SEQUENCE;
            int prevousPosIndex = 0;
            bool visible = false;

            // Fields are processed in ascending order. Hidden fields are never moved, so their
            // designed Y is the target. Visible fields above are already placed before the fields
            // below them are examined.
            for (int pos = 0; pos < Study_Subjects.FIELDNUMBER; pos++)
            {
                visible = false;

                if (m_SubjectFields[pos])
                {
                    visible = true;
                    prevousPosIndex = pos - 1; // Only previous of current field must to be visible
                    #region Calculate currentLocation and change locations
                    if (prevousPosIndex >= 0)
                    {
                        // Walks back through the hidden fields directly above this one. Each
                        // hidden predecessor moves this field to that predecessor's Y, so after
                        // the walk the field sits in the slot of the topmost hidden field in the
                        // run. A visible predecessor ends the walk after one pass without moving
                        // anything.
                        do
                        {
                            // Find location in list using previousPosIndex
                            currentLocation = getControlLocation(prevousPosIndex);

                            if (m_SubjectFields[prevousPosIndex])
                            {
                                currentLocation = currentLocation + txtLast.Height + positionSep;
                            }
                            else
                            {
                                // Stepping back before the loop test means the condition checks
                                // the next field up. The walk stops at index 0, so only position 1
                                // can move into the ID slot; a field at position 2 or later stops
                                // at the slot of index 1.
                                prevousPosIndex = prevousPosIndex - 1;
                                // Search for first previous required field
                                changeLocation(pos, currentLocation);
                            }
                        } while (prevousPosIndex >= 0 && prevousPosIndex > 0 && !(m_SubjectFields[prevousPosIndex]));

                        if (prevousPosIndex >= 0 && m_SubjectFields[prevousPosIndex])
                        {
                            currentLocation = getControlLocation(prevousPosIndex);
                            currentLocation = currentLocation + txtLast.Height + positionSep;
                        }
                    }
                    #endregion Calculate currentLocation and change locations
                }

                #region Switch
                switch (pos)
                {
                    #region Patient ID
                    case 0:
                        lblID.Visible = visible;
                        txt_ID.Visible = visible;
                        break;
                    #endregion Patient ID

                    #region Last
                    case 1:
                        lblLast.Visible = visible;
                        txtLast.Visible = visible;
                        break;
                    #endregion Last

                    #region First
                    case 2:
                        lblFirst.Visible = visible;
                        txtFirst.Visible = visible;
                        break;
                    #endregion First

                    #region Birth
                    case 3:
                        lblBirth.Visible = visible;
                        panelBirth.Visible = visible;
                        break;
                    #endregion Birth

                    #region Sex
                    case 4:
                        lblSex.Visible = visible;
                        panelSex.Visible = visible; ;
                        break;
                    #endregion Sex

                    #region Weight and Height
                    case 5:
                        lblWeight.Visible = visible;
                        panelMeas.Visible = visible;
                        break;
                    // panelMeas is set by both Weight and Height. The Height pass runs later, so
                    // the Height flag alone decides whether the panel shows.
                    case 6:
                        lblHeight.Visible = visible;
                        panelMeas.Visible = visible;
                        break;
                    #endregion Weight and Height

                    #region Initials
                    case 7:
                        lblInitials.Visible = visible;
                        txtInitials.Visible = visible;
                        break;
                    #endregion Initials

                    #region Race
                    case 8:
                        lblRace.Visible = visible;
                        comboRace.Visible = visible;
                        break;
                    #endregion Race

                    #region Randomization
                    case 9:
                        lblRandomization.Visible = visible;
                        txtRandomization.Visible = visible;
                        break;
                    #endregion Randomization

                    #region Sequence
                    case 10:
                        lblSequence.Visible = visible;
                        textSequence.Visible = visible;
                        break;
                    #endregion Sequence
                    
                    // Positions without a case keep their controls as they are. No case here
                    // changes the visit number controls.
                    default:
                        break;
                }
                #endregion Switch
            }
        }

        /// <summary>
        /// Moves a field's label and its input by the same distance, so the label lands on
        /// locationY and the input keeps its offset from the label. Example: lblLast at Y 63,
        /// txtLast at 60 and locationY 30 give changeDistance 33, so the label goes to 30 and the
        /// box to 27. A negative distance moves the field down. Index 0 has no case, and the ID
        /// marker is re-anchored next to txt_ID on every call, whatever the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        //*******************************************************************
        // This is change location procedure for all required lables and controlss when required fields changes
        private void changeLocation(int index, int locationY)
        {
            int changeDistance = 0;

            // The change index indicates which field in list of requirements has been changed
            lblMandatory_Subj.Location = new Point(txt_ID.Location.X + txt_ID.Width, txt_ID.Location.Y);
            switch (index)
            {
                case 1:
                    // Last
                    changeDistance = lblLast.Location.Y - locationY;
                    lblLast.Location = new System.Drawing.Point(lblLast.Location.X, lblLast.Location.Y - changeDistance);
                    txtLast.Location = new System.Drawing.Point(txtLast.Location.X, txtLast.Location.Y - changeDistance);
                    // Each mandatory marker is placed after its input has moved, so it takes the
                    // input's new right edge and Y.
                    lblMandatory_Last.Location = new Point(txtLast.Location.X + txtLast.Width, txtLast.Location.Y);
                    break;
                case 2:
                    // First
                    changeDistance = lblFirst.Location.Y - locationY;
                    lblFirst.Location = new System.Drawing.Point(lblFirst.Location.X, lblFirst.Location.Y - changeDistance);
                    txtFirst.Location = new System.Drawing.Point(txtFirst.Location.X, txtFirst.Location.Y - changeDistance);
                    lblMandatory_First.Location = new Point(txtFirst.Location.X + txtFirst.Width, txtFirst.Location.Y);
                    break;
                case 3:
                    // Birth
                    changeDistance = lblBirth.Location.Y - locationY;
                    lblBirth.Location = new System.Drawing.Point(lblBirth.Location.X, lblBirth.Location.Y - changeDistance);
                    panelBirth.Location = new System.Drawing.Point(panelBirth.Location.X, panelBirth.Location.Y - changeDistance);
                    // The Birth marker follows dateBirth rather than panelBirth, and the Sex
                    // marker follows rbUndefined.
                    lblMandatory_Birth.Location = new Point(dateBirth.Location.X + dateBirth.Width, dateBirth.Location.Y);
                    break;
                case 4:
                    // Sex
                    changeDistance = lblSex.Location.Y - locationY;
                    lblSex.Location = new System.Drawing.Point(lblSex.Location.X, lblSex.Location.Y - changeDistance);
                    panelSex.Location = new System.Drawing.Point(panelSex.Location.X, panelSex.Location.Y - changeDistance);
                    lblMandatory_Sex.Location = new Point(rbUndefined.Location.X + rbUndefined.Width, rbUndefined.Location.Y);
                    break;
                // Weight and Height share one label and one panel, so either index moves the whole
                // row and both markers.
                case 5:
                case 6:
                    // Weigth and Height
                    changeDistance = lblWeight.Location.Y - locationY;
                    lblWeight.Location = new System.Drawing.Point(lblWeight.Location.X, lblWeight.Location.Y - changeDistance);
                    panelMeas.Location = new System.Drawing.Point(panelMeas.Location.X, panelMeas.Location.Y - changeDistance);
                    lblMandatory_W.Location = new Point(txtWeight.Location.X + txtWeight.Width, txtWeight.Location.Y);
                    lblMandatory_H.Location = new Point(txtHeight.Location.X + txtHeight.Width, txtHeight.Location.Y);
                    break;
                case 7:
                    // Initials
                    changeDistance = lblInitials.Location.Y - locationY;
                    lblInitials.Location = new System.Drawing.Point(lblInitials.Location.X, lblInitials.Location.Y - changeDistance);
                    txtInitials.Location = new System.Drawing.Point(txtInitials.Location.X, txtInitials.Location.Y - changeDistance);
                    lblMandatory_Init.Location = new Point(txtInitials.Location.X + txtInitials.Width, txtInitials.Location.Y);
                    break;
                case 8:
                    // Race
                    changeDistance = lblRace.Location.Y - locationY;
                    lblRace.Location = new System.Drawing.Point(lblRace.Location.X, lblRace.Location.Y - changeDistance);
                    comboRace.Location = new System.Drawing.Point(comboRace.Location.X, comboRace.Location.Y - changeDistance);
                    lblMandatory_Race.Location = new Point(comboRace.Location.X + comboRace.Width, comboRace.Location.Y);
                    break;
                case 9:
                    // Randomization
                    changeDistance = lblRandomization.Location.Y - locationY;
                    lblRandomization.Location = new System.Drawing.Point(lblRandomization.Location.X, lblRandomization.Location.Y - changeDistance);
                    txtRandomization.Location = new System.Drawing.Point(txtRandomization.Location.X, txtRandomization.Location.Y - changeDistance);
                    lblMandatory_Rand.Location = new Point(txtRandomization.Location.X + txtRandomization.Width, txtRandomization.Location.Y);
                    break;
                case 10:
                    // Sequence
                    changeDistance = lblSequence.Location.Y - locationY;
                    lblSequence.Location = new System.Drawing.Point(lblSequence.Location.X, lblSequence.Location.Y - changeDistance);
                    textSequence.Location = new System.Drawing.Point(textSequence.Location.X, textSequence.Location.Y - changeDistance);
                    lblMandatory_Seq.Location = new Point(textSequence.Location.X + textSequence.Width, textSequence.Location.Y);
                    break;
                case 11:
                    // Visit Number
                    changeDistance = lblVisit.Location.Y - locationY;
                    lblVisit.Location = new System.Drawing.Point(lblVisit.Location.X, lblVisit.Location.Y - changeDistance);
                    txtVisitNum.Location = new System.Drawing.Point(txtVisitNum.Location.X, txtVisitNum.Location.Y - changeDistance);
                    lblMandatory_Visit.Location = new Point(txtVisitNum.Location.X + txtVisitNum.Width, txtVisitNum.Location.Y);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Returns the Y of a field's input, not its label, for a flag index. An unknown index
        /// returns 0. Sex reads rbF, and Weight and Height both read txtHeight because they share
        /// panelMeas.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        //*******************************************************************
        // This procedure gets and returns location of control on form by index
        private int getControlLocation(int num)
        {
            int locationY = 0;
            switch (num)
            {
                case 0:
                    // SubjectID
                    locationY = txt_ID.Location.Y;
                    break;
                case 1:
                    // Last
                    locationY = txtLast.Location.Y;
                    break;
                case 2:
                    // First
                    locationY = txtFirst.Location.Y;
                    break;
                case 3:
                    // Birth
                    locationY = dateBirth.Location.Y;
                    break;
                case 4:
                    // Sex
                    locationY = rbF.Location.Y;
                    break;
                case 5:
                case 6:
                    // Weight or Height
                    locationY = txtHeight.Location.Y;
                    break;
                case 7:
                    // Initials
                    locationY = txtInitials.Location.Y;
                    break;
                case 8:
                    // Race
                    locationY = comboRace.Location.Y;
                    break;
                case 9:
                    // Randomization number
                    locationY = txtRandomization.Location.Y;
                    break;
                case 10:
                    // Sequence
                    locationY = textSequence.Location.Y;
                    break;
                case 11:
                    // Visit number
                    locationY = txtVisitNum.Location.Y;
                    break;
                default:
                    break;
            }
            return locationY;
        }
        // End - Project: Subject Form 

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initControlLocation()
        {
            try
            {
                Program.findMaximalXLocation(null, panelHeader);
                Program.findMaximalXLocation(null, panelSubject);
                // Errors in any of these sizing calls stop the remaining calls and are shown as a
                // message.
                Program.resizeGroupBox(0, panelDet);
                Program.findMaximalXLocation(null, panelBirth);
                Program.findMaximalXLocation(null, panelSex);
                Program.findMaximalXLocation(null, panelMeas);
                Program.resizeGroupBox(0, panelData);
                Program.findMaximalXLocation(null, splitContainerTests.Panel1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lays controls out left to right, each at the right edge of the one before plus sep, so
        /// the statements must keep this order. Moving one above the control it depends on would
        /// place it from a stale position. FIELDNUMBER is reused as the pixel gap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initControlTextLocationChanging()
        {
            int sep = Study_Subjects.FIELDNUMBER;

            try
            {
                #region Study
                // The studies grid starts directly under the header panel, whatever the header's
                // height.
                dataGridStudies.Location = new Point(dataGridStudies.Location.X, panelHeader.Location.Y + panelHeader.Height);

                // All three summary pairs share the row just below dataGridStudies. For example,
                // if textBoxStSummary ends at X 300, lblSite_Summary starts at 300 + sep.
                lblStSummary.Location = new Point(lblStSummary.Location.X, dataGridStudies.Location.Y + dataGridStudies.Height + sep);
                textBoxStSummary.Location = new Point(lblStSummary.Location.X + lblStSummary.Width + sep, lblStSummary.Location.Y);

                lblSite_Summary.Location = new Point(textBoxStSummary.Location.X + textBoxStSummary.Width + sep, dataGridStudies.Location.Y + dataGridStudies.Height + sep);
                textSite_Summary.Location = new Point(lblSite_Summary.Location.X + lblSite_Summary.Width + sep, lblSite_Summary.Location.Y);

                lblSideEffects.Location = new Point(textSite_Summary.Location.X + textSite_Summary.Width + sep, dataGridStudies.Location.Y + dataGridStudies.Height + sep);
                textSide_Effects.Location = new Point(lblSideEffects.Location.X + lblSideEffects.Width + sep, lblSideEffects.Location.Y);
                #endregion Study

                #region Subject
                // panel1 is kept directly under panelSubject in the same way.
                panel1.Location = new Point(panel1.Location.X, panelSubject.Location.Y + panelSubject.Height);
                txtSearchAnything.Location = new Point(lblSearch.Location.X + lblSearch.Width, txtSearchAnything.Location.Y);
                lblSite.Location = new Point(txtSearchAnything.Location.X + txtSearchAnything.Width + sep, lblSite.Location.Y);
                txtSiteName.Location = new Point(lblSite.Location.X + lblSite.Width, txtSiteName.Location.Y);

                lblOverall.Location = new Point(txtSiteName.Location.X + txtSiteName.Width + sep, lblOverall.Location.Y);
                progressBarStudy.Location = new Point(lblOverall.Location.X + lblOverall.Width, progressBarStudy.Location.Y);

                txtStudyName.Location = new Point(lblStudyName.Location.X + lblStudyName.Width, txtStudyName.Location.Y);
                lblSearchSubject.Location = new Point(txtStudyName.Location.X + txtStudyName.Width + sep, lblSearchSubject.Location.Y);
                txtSearch.Location = new Point(lblSearchSubject.Location.X + lblSearchSubject.Width, txtSearch.Location.Y);

                lblProgress.Location = new Point(txtSearch.Location.X + txtSearch.Width + sep, lblProgress.Location.Y);
                progressBarSubject.Location = new Point(lblProgress.Location.X + lblProgress.Width, progressBarSubject.Location.Y);

                #region Subject Details
                // The buttons panel sits just right of the details tab, one gap away.
                panelButtons.Location = new Point(customTabPatDetails.Location.X + customTabPatDetails.Width + sep, panelButtons.Location.Y);
                #endregion Subject Details
                #endregion Subject

                objectListPlanTest.Location = new Point(objectListPlanTest.Location.X, panelTest.Location.Y + panelTest.Height);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initDateTimeControl()
        {
            try
            {
                dateBirth.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateBirth.MinDate = Common.DEFAULTDATETIME;
                // MaxDate is taken once here, so dates after this call cannot be picked until it
                // runs again.
                dateBirth.MaxDate = DateTime.Now;
                dateBirth.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the subjects returned by the search on Program.m_db into m_Site_Subjects, then
        /// rebuilds the list view. The site filter is m_SiteID as last set by initStudyGrid. The
        /// search text has only its trailing spaces removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        //*************************************************************************************************
        // Load and fill list of subjects of current study
        // Date: 17.06.2011
        public void initSubjectList(int stID)
        {
            Program.m_db.searchForSubjects(new object[] { stID, m_SiteID, txtSearch.Text.TrimEnd() });

            // Clearing first keeps repeated calls from stacking the same subjects.
            m_Site_Subjects.Clear();

            //  Fill Site-Subject object
            foreach (Site_Subject ss in Program.m_db)
            {
                m_Site_Subjects.Add(ss);
            }

            initializeListSubjects();
        }
        //End 17.06.2011

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /*********************************************************************************************
        // Initialize DataGrid with list of studies
        // Date 10.06.2011  
        // 05.09.2019 - To avoid Out of Range error in "dataGridStudies.Rows[selectedRow].Selected = true;" it is inside the if block
        */
        public void initStudyGrid(int selectedRow)
        {
            string startDate = "", complete = "", today = "";
            int summary = 0;
            int progress = 0;
            int totalProgress = 0;

            try
            {
                // Clear DataGrid row
                dataGridStudies.Rows.Clear();

                //Site-Studies
                Program.m_db.getSites_Subjects(0, txtSiteName.Text.TrimEnd());
                // Only the first site returned is used. With no match, m_SiteID keeps its previous
                // value and the study search uses that site.
                foreach (ObjectDB obj in Program.m_db)
                {
                    m_SiteID = obj.ID;
                    break;
                }

                Program.m_db.searchStudiesBySite(new object[] { m_SiteID, txtSearchAnything.Text });

                // Fill rows of DataGrid
                foreach (Study st in Program.m_db)
                {
                    // Start Date of study
                    startDate = string.Format(Program.m_FormResources.GetString("Format_Date"), st.StartDate);
                    // Complete Date of study
                    complete = string.Format(Program.m_FormResources.GetString("Format_Date"), st.CompletionDate);
                    // Today
                    today = string.Format(Program.m_FormResources.GetString("Format_Date"), DateTime.Now);

                    // Create second DB object for progress selection
                    DataBaseClass subj = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                    // Searching on a separate object keeps Program.m_db holding the studies that
                    // this loop enumerates and that Count() reads below.
                    subj.searchForSubjects(new object[] { st.ID, m_SiteID, "" });

                    summary = 0;
                    progress = 0;
                    // Get summary
                    foreach (Object o in subj)
                    {
                        // Only subjects whose Status is exactly 100 are counted.
                        if (((Site_Subject)o).Status == 100)
                        {
                            summary++;
                        }
                    }

                    // A study with no subjects reports 0 and avoids dividing by zero.
                    if (st.TotalSubjects > 0)
                    {
                        // Truncated, not rounded: 2 of 3 subjects gives 66. The value is not
                        // clamped, so more counted subjects than TotalSubjects gives more than
                        // 100.
                        progress = (int)((double)summary / (double)st.TotalSubjects * 100.0);
                    }
                    // Get Total Progress            
                    totalProgress = totalProgress + progress;

                    // Fill rows of DataGrid
                    dataGridStudies.Rows.Add(st.ID, st.StudyID, st.Title, st.Status, st.Sponsor,
                        startDate, complete, st.Protocol, st.Purpose, st.Phase, st.Facility,
                        progress, "", today, st.TotalSubjects, st.Summary);
                }

                // Set progress bar
                if (Program.m_db.Count() > 0)
                {
                    // Integer average of the per-study percentages, for example 66 and 100 give
                    // 83. With no studies this block is skipped, so the bar and selection keep
                    // their old values.
                    progressBarStudy.Position = totalProgress / Program.m_db.Count();
                    progressBarStudy.Text = progressBarStudy.Position.ToString() + " %";

                    // Added for cross table change Site.Studies
                    initStudy(selectedRow);
                    // selectedRow must be below the row count. Otherwise the exception reaches the
                    // catch below and is shown as a message, after initStudy has already run.
                    dataGridStudies.Rows[selectedRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //End 10.06.2011

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /***********************************************************************************************
          // Initialize column width of GridDataStudy
  
         */
        public void intGridColumnWidth()
        {
            // Column 0 keeps its width. Every other column gets the grid width less 15 px, divided
            // by ColumnCount - 3. Example: width 915 and 16 columns give 900 / 13 = 69 px each.
            // With three or fewer columns no width changes, which also avoids dividing by zero.
            for (int i = 1; i < dataGridStudies.ColumnCount; i++)
            {
                if ((dataGridStudies.ColumnCount - 3) > 0)
                {
                    dataGridStudies.Columns[i].Width = (dataGridStudies.Width - 15) / (dataGridStudies.ColumnCount - 3);
                }
            }
        }
        //End 12.06.2011

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /***********************************************************************************************
          // Initialize column width of objectListSubject, objectListQuesioneen, objectListRemarks
  
         */
        public void intListViewColumnWidth()
        {
            // 21 px is kept back for the vertical scroll bar. Subject columns get equal integer
            // widths, and the remainder is left unused.
            int vScroll = 21;


            foreach (ColumnHeader a in m_listViewSubjects.Columns)
            {
                if (m_listViewSubjects.Columns.Count > 0)
                {

                    a.Width = (m_listViewSubjects.Width - vScroll) / m_listViewSubjects.Columns.Count;
                }
            }
            intListViewColumnWidthPlan();
            // Division happens before doubling: width 321 gives 300 / 3 * 2 = 200 and 300 / 3 =
            // 100. Each of these three lists needs at least two columns, or the indexing throws.
            objectListQuesioneer.Columns[0].Width = (objectListQuesioneer.Width - vScroll) / 3 * 2;
            objectListQuesioneer.Columns[1].Width = (objectListQuesioneer.Width - vScroll) / 3;
            objectListRemarks.Columns[0].Width = (objectListRemarks.Width - vScroll) / 3 * 2;
            objectListRemarks.Columns[1].Width = (objectListRemarks.Width - vScroll) / 3;
            objectListAttachment.Columns[0].Width = (objectListAttachment.Width - vScroll) / 3 * 2;
            objectListAttachment.Columns[1].Width = (objectListAttachment.Width - vScroll) / 3;
        }
        //End 12.06.2011


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /***********************************************************************************************
          // Initialize column width of objectListPlansTest
          // Date 07.08.12
         */
        public void intListViewColumnWidthPlan()
        {
            // The plan list keeps 30 px back for its scroll bar and splits the rest evenly between
            // its columns.
            int vScroll = 30;
            int numColumns = 0;

            numColumns = objectListPlanTest.Columns.Count;

            foreach (ColumnHeader a in objectListPlanTest.Columns)
            {
                if (numColumns > 0)
                {
                    a.Width = (objectListPlanTest.Width - vScroll) / numColumns;
                }
            }
        }
        //End 12.06.2011

        #endregion Initialize

        #region Control event
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        // Event Load Form
        private void Study_Subjects_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = true;
            initColumnWidthStudy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        // Form vs Menu
        private void Study_Subjects_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs for every close request, including requests that another handler
            // later cancels, so m_btn is reset to black even then.
            m_btn.ForeColor = Color.Black;
        }
        #endregion Control event
        #endregion
    }
}
