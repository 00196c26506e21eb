using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EvdaTix;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>
    /// Work list (SQL mode): the orders waiting for a test (WorkListObject rows of the request list),
    /// shown in an object list whose columns the user's list setup (m_ListColumnsWorkList) filters.
    /// </summary>
    public class WorkListView : Form, Interface
    {
        public ObjectListView m_listView;
        public List<Property> m_ListColumnsWorkList;
        private VistaButton m_btn;
        private List<WorkListObject> m_orders = new List<WorkListObject>();
        private OLVColumn colPatID, colLast, colFirst, colTestDate, colOrder, colType, colPriority, colDepartment, colPhysician;
        private ToolStrip toolStrip;
        private ToolStripButton toolRefresh;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblCount;

        public WorkListView(VistaButton bt)
        {
            m_btn = bt;
            InitializeComponent();
            initTextsFromResource();
            FormClosing += WorkListView_FormClosing;
        }

        public void setButton(VistaButton bt)
        {
            m_btn = bt;
        }

        public void initForm()
        {
            ListObject l = new ListObject(m_listView);
            if (m_ListColumnsWorkList != null && l.initList(m_ListColumnsWorkList))
                m_ListColumnsWorkList.Clear();
            initializeList();
        }

        public void updateData(int row, int column)
        {
        }

        /// <summary>Reads the request list from the database into the list.</summary>
        public void initializeList()
        {
            m_orders.Clear();
            if (Program.m_db.searchRequestList())
            {
                foreach (ObjectDB obj in Program.m_db)
                {
                    WorkListObject w = obj as WorkListObject;
                    if (w != null)
                        m_orders.Add(w);
                }
            }
            m_listView.SetObjects(m_orders);
            lblCount.Text = string.Format("{0}: {1}", Program.m_FormResources.GetString("WORKLIST.Text"), m_orders.Count);
        }

        private void WorkListView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_btn != null)
                m_btn.ForeColor = Color.Black;
        }

        private void initTextsFromResource()
        {
            Text = Program.m_FormResources.GetString("WORKLIST.Text");
            colPatID.Text = Program.m_FormResources.GetString("colPatID.Text");
            colLast.Text = Program.m_FormResources.GetString("colLast.Text");
            colFirst.Text = Program.m_FormResources.GetString("colFirst.Text");
            colTestDate.Text = Program.m_FormResources.GetString("colTestDate.Text");
            colOrder.Text = Program.m_FormResources.GetString("colOrder.Text");
            colType.Text = Program.m_FormResources.GetString("colType.Text");
            colPriority.Text = Program.m_FormResources.GetString("colPriority.Text");
            colDepartment.Text = Program.m_FormResources.GetString("colDepartment.Text");
            colPhysician.Text = Program.m_FormResources.GetString("colPhysician.Text");
            toolRefresh.Text = Program.m_FormResources.GetString("REFRESH");
        }

        private OLVColumn column(string name, int width, AspectGetterDelegate getter)
        {
            OLVColumn c = new OLVColumn();
            c.Name = name;
            c.Width = width;
            c.AspectGetter = getter;
            return c;
        }

        private void InitializeComponent()
        {
            m_listView = new ObjectListView();
            colPatID = column("colPatID", 90, x => ((WorkListObject)x).Patient != null ? ((WorkListObject)x).Patient.IDNumber : "");
            colLast = column("colLast", 110, x => ((WorkListObject)x).Patient != null ? ((WorkListObject)x).Patient.LastName : "");
            colFirst = column("colFirst", 110, x => ((WorkListObject)x).Patient != null ? ((WorkListObject)x).Patient.FirstName : "");
            colTestDate = column("colTestDate", 120, x => ((WorkListObject)x).TestDate.ToString(Program.dateTimeFormat));
            colOrder = column("colOrder", 100, x => ((WorkListObject)x).OrderName);
            colType = column("colType", 110, x => ((WorkListObject)x).TypeDescription);
            colPriority = column("colPriority", 80, x => ((WorkListObject)x).Priority);
            colDepartment = column("colDepartment", 110, x => ((WorkListObject)x).Department);
            colPhysician = column("colPhysician", 120, x => ((WorkListObject)x).Physician);
            OLVColumn[] cols = { colPatID, colLast, colFirst, colTestDate, colOrder, colType, colPriority, colDepartment, colPhysician };
            m_listView.AllColumns.AddRange(cols);
            m_listView.Columns.AddRange(cols);
            m_listView.Dock = DockStyle.Fill;
            m_listView.FullRowSelect = true;
            m_listView.View = View.Details;
            m_listView.Name = "m_listView";
            toolStrip = new ToolStrip();
            toolRefresh = new ToolStripButton();
            toolRefresh.Click += (s, e) => initializeList();
            toolStrip.Items.Add(toolRefresh);
            statusStrip = new StatusStrip();
            lblCount = new ToolStripStatusLabel();
            statusStrip.Items.Add(lblCount);
            Controls.Add(m_listView);
            Controls.Add(toolStrip);
            Controls.Add(statusStrip);
            ClientSize = new Size(900, 500);
            Name = "WorkListView";
        }
    }
}
