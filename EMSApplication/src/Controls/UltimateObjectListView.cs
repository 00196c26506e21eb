using System;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace EMSApplication
{
    /// <summary>
    /// A titled group of columns added to an object list (PatientView): the columns it adds go into the
    /// list's AllColumns and Columns; IndexOfHeader is the position of the group's first column.
    /// </summary>
    public class UltimateObjectListView : ObjectListView
    {
        private ObjectListView m_owner;
        private string m_header;
        private int m_indexOfHeader;

        public UltimateObjectListView(ObjectListView owner, string header)
        {
            m_owner = owner;
            m_header = header ?? "";
            m_indexOfHeader = owner.AllColumns.Count;
        }

        public string Header
        {
            get { return m_header; }
        }

        public int IndexOfHeader
        {
            get { return m_indexOfHeader; }
        }

        public OLVColumn AddNoWordWrapColumn(ObjectListView list, string text, int width, HorizontalAlignment align, AspectGetterDelegate getter)
        {
            OLVColumn col = new OLVColumn();
            col.Text = text ?? "";
            col.Width = width;
            col.TextAlign = align;
            col.AspectGetter = getter;
            col.ToolTipText = m_header;
            list.AllColumns.Add(col);
            list.Columns.Add(col);
            return col;
        }

        /// <summary>The column at position index of the owner list.</summary>
        public OLVColumn GetDisplayColumnAt(int index)
        {
            return m_owner.AllColumns[index];
        }
    }
}
