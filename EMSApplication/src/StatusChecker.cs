/*
 * Keeps a form on screen from a timer callback and, when that form is a ProcessMessageBoxForm,
 * writes a progress line built from shared counters on Program into its count label. Calls from
 * other threads are first re-posted to the form's thread; any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using EvdaTix;
using EMSDB;

namespace EMSApplication
{
    class StatusChecker
    {
        private Form m_form;
        public static int count=0;

        public StatusChecker(Form f)
        {
            m_form = f;
        }

        // This method is called by the timer delegate.
        public void CheckStatus(Object stateInfo)
        {
            try{
                if (m_form.InvokeRequired)
                {
                    // Posts this same call, with the same state, to the form's thread; the return
                    // stops the timer thread from touching controls.
                    m_form.BeginInvoke(new Action<Object>(CheckStatus), stateInfo);
                    return;
                }
                if (!m_form.Visible)
                {
                    // ShowDialog is modal, so this call does not return until the dialog closes.
                    m_form.ShowDialog();
                }
                if (m_form is ProcessMessageBoxForm)
                {
                    string text="";
                    // The first positive counter picks the message, for example tests_count 3
                    // gives the statusChk2 text, then " 3 ", then Program.Count; if all are zero
                    // the label is blanked.
                    if (Program.paients_count > 0)
                    {
                        text = Program.m_FormResources.GetString("statusChk")+
                           " " + Program.paients_count + " " + Program.Count;
                    }
                    else if (Program.tests_count > 0)
                    {
                        text = Program.m_FormResources.GetString("statusChk2") + 
                            " " + Program.tests_count + " " + Program.Count;

                    }
                    else if (Program.backup_count > 0)
                    {
                        text = Program.m_FormResources.GetString("statusChk3")
                            + " " + Program.backup_count + " " + Program.Count;
                    }
                    else if (Program.groups_count > 0)
                    {
                        text = Program.m_FormResources.GetString("statusChk4")
                            + " " + Program.groups_count + " " + Program.Count;
                    }
                    ((ProcessMessageBoxForm)m_form).lblCount.Text = text;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
