using System.Drawing;
using System.Windows.Forms;
using System;
using BrightIdeasSoftware;
using System.Data;
using EvdaTix;
using PopupControl;
namespace EMSApplication
{
	partial class StudyView
	{
        void btnPurposeInfo_Click(object sender, EventArgs e)
        {
            try
            {
                EvdaTix.Property p = new EvdaTix.Property(textPurpose.Text.ToString(), 13);
                if (Program.m_db.isPropertyExist(p, 13))
                {
                    ComplexPopup d;
                    m_complex = new Popup(d = new ComplexPopup(p.Other));
                    m_complex.Resizable = true;
                    m_complex.Show(btnPurposeInfo, new Point(-btnPurposeInfo.Width * 2, btnPurposeInfo.Height));
                }
            }
            catch
            {
            }
        }
		
		void btnAdd_Answer_Click(object sender, EventArgs e)
		{

			EvdaTix.Property p = new EvdaTix.Property("", 10);

			try 
			{
                foreach (ObjectDB p1 in objectListQuesioneer.SelectedObjects)
                    p.CombinedField = p1.CombinedField;
				AddEdit frm = new AddEdit(p, 10);
                if (frm.ShowDialog() == DialogResult.OK)
                    if (!frm.m_p.Name.Equals(""))
                    {
                        listBoxAnswers.Items.Add(frm.m_p.Name);
                        addAnswer(objectListQuesioneer, frm.m_p.Name);
                    }
			}
			catch(Exception)
			{
                MessageBox.Show("StudyView_Error_addQ_answer");
            }
		}

		void btnAdd_A_Click(object sender, System.EventArgs e)
		{
			try
			{
                EvdaTix.Property p = new EvdaTix.Property("", 10);
                
                foreach (ObjectDB p1 in objectListPrerequisites.SelectedObjects)
                    p.CombinedField = p1.CombinedField;
				AddEdit frm = new AddEdit(p, 10);
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				    if (!frm.m_p.Name.Equals(""))
				    {
                        listBoxPrereq.Items.Add(frm.m_p.Name);
                        addAnswer(objectListPrerequisites, frm.m_p.Name);
                    }
			}
			catch(Exception)
			{
                MessageBox.Show("StudyView_Error_addQ_answer");
            }
		}
		
		void btnUpdate_Answer_Click(object sender, EventArgs e)
		{
			try 
			{
				string tmp = "";
				EvdaTix.Property p = new EvdaTix.Property("", 10);
				
				foreach (ObjectDB p1 in objectListQuesioneer.SelectedObjects)
					p.CombinedField = p1.CombinedField;
				
				if (listBoxAnswers.SelectedItem != null)
					tmp = p.Name = listBoxAnswers.SelectedItem.ToString();
				
				if (!p.Name.Equals(""))
				{
					AddEdit frm = new AddEdit(p, 10);
					if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						if (!frm.m_p.Name.Equals(""))	
						{		
							listBoxAnswers.Items.Remove(tmp);
                            deleteAnswer(objectListQuesioneer, tmp);
                            
                            listBoxAnswers.Items.Add(frm.m_p.Name);
                            addAnswer(objectListQuesioneer, frm.m_p.Name);
						}
				}
			}
			catch(Exception)
			{
                MessageBox.Show("StudyView_Error_update_answer");
            }
		}

        void btnUpdate_Click(object sender, System.EventArgs e)
        {
            try
            {
                string tmp = "";
                EvdaTix.Property p = new EvdaTix.Property("", 10);

                foreach (ObjectDB p1 in objectListPrerequisites.SelectedObjects)
                    p.CombinedField = p1.CombinedField;

                if (listBoxPrereq.SelectedItem != null)
                    tmp = p.Name = listBoxPrereq.SelectedItem.ToString();

                if (!p.Name.Equals(""))
                {
                    AddEdit frm = new AddEdit(p, 10);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        if (!frm.m_p.Name.Equals(""))
                        {
                            listBoxPrereq.Items.Remove(tmp);
                            deleteAnswer(objectListPrerequisites, tmp);
                            listBoxPrereq.Items.Add(frm.m_p.Name);
                            addAnswer(objectListPrerequisites, frm.m_p.Name);
                        }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("StudyView_Error_update_answer");
            }
	}
		
		void btnDelete_Answer_Click(object sender, System.EventArgs e)
		{
			try
			{
                if (MessageBox.Show(EMSApplication.Program.m_FormResources.GetString("StudyView_Msg_Are_you_sure_1"), EMSApplication.Program.m_FormResources.GetString("StudyView_Msg_Торнадо_1"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string tmp = "";
                    if (listBoxAnswers.SelectedItem != null)
                        tmp = listBoxAnswers.SelectedItem.ToString();

                    if (!tmp.Equals(""))
                    {
                        listBoxAnswers.Items.Remove(tmp);
                        deleteAnswer(objectListQuesioneer, tmp);
                    }
                }
			}
			catch(Exception)
			{
                MessageBox.Show("StudyView_Error_delete_answer");
            }
		}
		
		void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
                if (MessageBox.Show(EMSApplication.Program.m_FormResources.GetString("StudyView_Msg_Are_you_sure_1"), EMSApplication.Program.m_FormResources.GetString("StudyView_Msg_Торнадо_1"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string tmp = "";
                    if (listBoxPrereq.SelectedItem != null)
                        tmp = listBoxPrereq.SelectedItem.ToString();

                    if (!tmp.Equals(""))
                    {
                        listBoxPrereq.Items.Remove(tmp);
                        deleteAnswer(objectListPrerequisites, tmp);
                    }
                }
			}
			catch(Exception)
			{
                MessageBox.Show("StudyView_Error_delete_answer");
            }
		}

        void textTitle_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory1.ForeColor = System.Drawing.Color.Black;
            if (textTitle.Text.Equals(""))
                lblMandatory1.ForeColor = System.Drawing.Color.Red;
        }

        void textSummary_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory2.ForeColor = System.Drawing.Color.Black;
            if (textSummary.Text.Equals(""))
                lblMandatory2.ForeColor = System.Drawing.Color.Red;
        }

        void textFacility_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory9.ForeColor = System.Drawing.Color.Black;
            if (comboFacility.Text.Equals(""))
                lblMandatory9.ForeColor = System.Drawing.Color.Red;
        }

        void textSponsor_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory3.ForeColor = System.Drawing.Color.Black;
            if (textSponsor.Text.Equals(""))
                lblMandatory3.ForeColor = System.Drawing.Color.Red;
        }

        void textInvestigator_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory4.ForeColor = System.Drawing.Color.Black;
            if (textInvestigator.Text.Equals(""))
                lblMandatory4.ForeColor = System.Drawing.Color.Red;
        }

        void textPhase_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory6.ForeColor = System.Drawing.Color.Black;
            if (textPhase.Text.Equals(""))
                lblMandatory6.ForeColor = System.Drawing.Color.Red;
        }

        void textStudy_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory.ForeColor = System.Drawing.Color.Black;
            if (textStudy.Text.Equals(""))
                lblMandatory.ForeColor = System.Drawing.Color.Red;
        }

        void textProtocol_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory5.ForeColor = System.Drawing.Color.Black;
            if (textProtocol.Text.Equals(""))
                lblMandatory5.ForeColor = System.Drawing.Color.Red;
        }

        void textStStatus_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory7.ForeColor = System.Drawing.Color.Black;
            if (textStStatus.Text.Equals(""))
                lblMandatory7.ForeColor = System.Drawing.Color.Red;
        }

        void textPurpose_TextChanged(object sender, System.EventArgs e)
        {
            lblMandatory8.ForeColor = System.Drawing.Color.Black;
            if (textPurpose.Text.Equals(""))
                lblMandatory8.ForeColor = System.Drawing.Color.Red;
        }
        void btnAddExisting_Click(object sender, System.EventArgs e)
        {
            try
            {
                string type = "";
                foreach (ObjectDB p in objectListPrerequisites.SelectedObjects)
                    type = p.CombinedField;

                int id = 0;

                if (type.Equals("StudyView_MultiRadioButton") || type.Equals("StudyView_RangeText"))
                {
                    listBoxPrereq.Items.Clear();

                    if (cbExisting.SelectedItem != null)
                    {
                        select o = cbExisting.SelectedItem as select;
                        if (o != null)
                            id = (int)o.Value;
                    }

                    if (id > 0)
                    {
                        Program.m_db.getOptionalValuesbyQuestion(id);

                        foreach (ObjectDB ob in Program.m_db)
                            if (!ob.Name.Equals(""))
                            {
                                if (type.Equals("StudyView_RangeText"))
                                {
                                    try
                                    {
                                        Convert.ToInt32(ob.Name.Split('/')[0]);
                                    }
                                    catch
                                    {
                                        break;
                                    }

                                }

                                listBoxPrereq.Items.Add(ob.Name);
                                addAnswer(objectListPrerequisites, ob.Name);
                            }
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        void cbExisting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        void btnExistingQ_Click(object sender, System.EventArgs e)
        {
            try
            {
                string type = "";
                foreach (ObjectDB p in objectListQuesioneer.SelectedObjects)
                    type = p.CombinedField;

                int id = 0;

                if (type.Equals("StudyView_MultiRadioButton") || type.Equals("StudyView_RangeText"))
                {
                    listBoxAnswers.Items.Clear();

                    if (cbExistingQ.SelectedItem != null)
                    {
                        select o = cbExistingQ.SelectedItem as select;
                        if (o != null)
                            id = (int)o.Value;
                    }

                    if (id > 0)
                    {
                        Program.m_db.getOptionalValuesbyQuestion(id);

                        foreach (ObjectDB ob in Program.m_db)
                            if (!ob.Name.Equals(""))
                            {
                                if (type.Equals("StudyView_RangeText"))
                                {
                                    try
                                    {
                                        Convert.ToInt32(ob.Name.Split('/')[0]);
                                    }
                                    catch
                                    {
                                        break;
                                    }

                                }

                                listBoxAnswers.Items.Add(ob.Name);
                                addAnswer(objectListQuesioneer, ob.Name);
                            }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
	}
}
