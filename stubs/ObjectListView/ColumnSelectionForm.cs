// Stand-in for BrightIdeasSoftware.ColumnSelectionForm (ObjectListView library): a small dialog with a check
// box per column of an ObjectListView; OK shows the checked columns and hides the others. Its texts come from
// the ResourceManager given to ObjectListView.setResources when it has them.
namespace BrightIdeasSoftware
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ColumnSelectionForm : Form
    {
        private readonly CheckedListBox columnList = new CheckedListBox();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public ColumnSelectionForm()
        {
            Text = ObjectListView.GetText("ColumnSelectionForm.Text", "Choose Columns");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 320);

            columnList.CheckOnClick = true;
            columnList.IntegralHeight = false;
            columnList.Bounds = new Rectangle(10, 10, 240, 262);
            columnList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            buttonOK.Text = ObjectListView.GetText("buttonOK.Text", "OK");
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Bounds = new Rectangle(94, 284, 75, 25);
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            buttonCancel.Text = ObjectListView.GetText("buttonCancel.Text", "Cancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Bounds = new Rectangle(175, 284, 75, 25);
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            Controls.Add(columnList);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>Shows the dialog for the list's columns, in display order, and applies the choice on OK.</summary>
        public void OpenOn(ObjectListView olv)
        {
            olv.EnsureAllColumns();
            List<OLVColumn> columns = olv.AllColumns
                .OrderBy(c => c.ListView == olv ? c.DisplayIndex : olv.Columns.Count + olv.AllColumns.IndexOf(c))
                .ToList();
            columnList.Items.Clear();
            foreach (OLVColumn column in columns)
                columnList.Items.Add(column.Text, column.IsVisible);
            if (ShowDialog(olv) != DialogResult.OK)
                return;
            for (int i = 0; i < columns.Count; i++)
                columns[i].IsVisible = columnList.GetItemChecked(i);
            olv.ChangeToFilteredColumns(olv.View);
        }
    }
}
