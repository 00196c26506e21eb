using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using EvdaTix;

using PresentationControls;

using BrightIdeasSoftware;

namespace EMSApplication
{
    public partial class StudyView : Form
    {
        #region Variables and Properties

        // answers for question
        public class Question
        {
            /// <summary>
            /// An answer pairs its database id with its text. An id of 0 marks an answer with no
            /// database row yet, which is what Add(string) produces.
            /// </summary>
            public class Answer
            {
                protected uint m_DBID;
                protected string m_Answer;

                public string Q_Answer
                {
                    get { return m_Answer; }
                    set { m_Answer = value; }
                }
                public uint Q_ID
                {
                    get { return m_DBID; }
                    set { m_DBID = value; }
                }

                protected Answer()
                {
                    m_DBID = 0;
                    m_Answer = "";
                }
                public Answer(uint id, string answer)
                {
                    m_DBID = id;
                    m_Answer = answer;
                }
                protected Answer(string answer)
                {
                    m_DBID = 0;
                    m_Answer = answer;
                }
            }

            public string Name;

            public string Text
            {
                get { return Name; }
                set { Name = value; }
            }

            public Answer[] m_Answers;
            public int Count;

            /// <summary>
            /// Slots are preallocated up to MAXANSWERSNUMBER. Only the first Count entries are
            /// filled; the rest stay null until Add reaches them.
            /// </summary>
            public Question()
            {
                Name = "";
                m_Answers = new Answer[MAXANSWERSNUMBER];
                Count = 0;
            }

            /// <summary>
            /// Once Count reaches MAXANSWERSNUMBER, further answers are dropped without notice.
            /// Duplicates are not checked.
            /// </summary>
            public void Add(uint ID, string Answer)
            {
                Answer a = new Answer(ID, Answer);
                if (Count < MAXANSWERSNUMBER)
                {
                    m_Answers[Count] = a;
                    Count++;
                }
            }
            public void Add(string Answer)
            {
                Add(0, Answer);
            }
            /// <summary>
            /// Blanks the slot in place. Count is unchanged and later answers keep their indexes.
            /// index must point at a filled slot.
            /// </summary>
            public void Delete(int index)
            {
                m_Answers[index].Q_Answer = "";
                m_Answers[index].Q_ID = 0;
            }
            /// <summary>
            /// Case-sensitive match over the filled slots. The first hit wins, and -1 means none.
            /// </summary>
            public int Find(string answer)
            {
                for (int i = 0; i < Count; i++)
                {
                    if (m_Answers[i].Q_Answer.Equals(answer))
                        return i;
                }
                return -1;
            }

            public Answer this[int index]
            {
                get { return m_Answers[index]; }
                set { m_Answers[index] = value; }
            }

            /// <summary>
            /// Existing Answer objects are blanked and kept; Add later replaces them with new ones.
            /// </summary>
            public void Clear()
            {
                for (int i = 0; i < Count; i++)
                {
                    m_Answers[i].Q_Answer = "";
                    m_Answers[i].Q_ID = 0;
                }
                Count = 0;
            }
        }

        /// <summary>
        /// The stage combo binds DisplayMember "Text" and ValueMember "Value", so these property
        /// names must stay as they are.
        /// </summary>
        private class select
        {
            private string m_selected;
            private uint m_value;
            public string Text
            {
                get { return m_selected; }
                set { m_selected = value; }
            }
            public uint Value
            {
                get { return m_value; }
                set { m_value = value; }
            }
        }

        #endregion

        private bool checkQuestion(ObjectDB obj2)
        {
            return (this.textQuestion.Text == obj2.Name);
        }

        private bool checkRelateQuestion(ObjectDB obj2)
        {
            return (this.textPrereqQuestion.Text == obj2.Name);
        }

        private bool checkPlan(PlanTest obj2)
        {
            return (this.txtPlan.Text == obj2.PlanName);
        }
    }
}
