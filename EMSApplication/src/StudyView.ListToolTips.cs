using System;
using BrightIdeasSoftware;

namespace EMSApplication
{
    // Tool tips and right clicks of the study form's lists: a header shows its full column text, a
    // site cell its column's text when it has none; the lists have no context menu for a right click.
    public partial class StudyView
    {
        private void OnListSitesHeaderToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            showHeaderTip(e);
        }

        private void OnListSitesCellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            if (e.Text == null || e.Text.Equals(""))
                e.Text = e.Column != null ? e.Column.Text : "";
        }

        private void OnListSitesRightClick(object sender, CellRightClickEventArgs e)
        {
        }

        private void OnListQuesHeaderToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            showHeaderTip(e);
        }

        private void OnListQuesRightClick(object sender, CellRightClickEventArgs e)
        {
        }

        private void OnPrerequisiteHeaderToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            showHeaderTip(e);
        }

        private void OnPrerequisiteCellRightClick(object sender, CellRightClickEventArgs e)
        {
        }

        private void OnPlanTestHeaderToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            showHeaderTip(e);
        }

        private void OnPlanTestCellRightClick(object sender, CellRightClickEventArgs e)
        {
        }

        private static void showHeaderTip(ToolTipShowingEventArgs e)
        {
            if (e.Column != null)
                e.Text = e.Column.Text;
        }
    }
}
