using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;
using ZedGraph;

namespace EMSApplication
{
    // The ABPM review's helpers that its other pieces call: a measurement's value against the
    // patient's day/night limit, the x of the profile's limit, the AASI graph and the table click.
    public partial class ABPMReviewForm : Form, Interface
    {
        /// <summary>
        /// Whether a measurement taken at t is asleep: between the asleep and the awake time of the record
        /// (m_date_time_asleep, m_date_time_awake), the rule by which the table marks its rows and ABPMGraph
        /// its points; when the record starts after the asleep time, from its start to the awake time and
        /// from the asleep time to its end.
        /// </summary>
        private bool isAsleep(DateTime t)
        {
            if (m_date_time_awake > m_date_time_asleep)
                return t >= m_date_time_asleep && t <= m_date_time_awake;
            return (t >= m_begin.MeasDateTime && t < m_date_time_awake) || (t > m_date_time_asleep && t <= m_end.MeasDateTime);
        }

        /// <summary>
        /// The systolic (systflag) or diastolic value of a measurement, the patient's limit for the part
        /// of the day it was taken in, and whether that part is the awake time (isAsleep).
        /// </summary>
        private void getPoint(bool systflag, MeasPoint point, ref int value, ref int limit, ref bool isAwake)
        {
            if (point == null)
                return;
            isAwake = !isAsleep(point.MeasDateTime);
            Patient pat = m_file.Patient;
            if (systflag)
            {
                value = point.BPSystolic;
                limit = isAwake ? pat.BPSysDay : pat.BPSysNight;
            }
            else
            {
                value = point.BPDiastolic;
                limit = isAwake ? pat.BPDiaDay : pat.BPDiaNight;
            }
        }

        /// <summary>
        /// The x (XDate) of the awake (flag_day) or asleep time that bounds the night area drawn behind a
        /// graph: the day before when that time lies after the given measurement or after the last one, and
        /// 0 when it lies outside the record (as ABPMGraph.getLimitXPoint places it).
        /// </summary>
        private double getLimitXPoint(MeasPoint point, bool flag_day)
        {
            DateTime x = flag_day ? m_date_time_awake : m_date_time_asleep;
            if (x > point.MeasDateTime || x > m_graph.m_BPlist[m_meas_count - 1].MeasDateTime)
            {
                DateTime before = x.Subtract(TimeSpan.FromDays(1));
                if (m_graph.m_BPlist[0].MeasDateTime < before)
                    x = before;
            }
            if (m_begin.MeasDateTime < x && x < m_end.MeasDateTime)
                return new XDate(x).XLDate;
            return 0;
        }

        /// <summary>
        /// Ambulatory arterial stiffness index: the diastolic against the systolic values of the valid
        /// measurements, their regression line, and AASI = 1 - slope in the title.
        /// </summary>
        private void CreateGraphAASI(ZedGraphControl zgc)
        {
            GraphPane pane = zgc.GraphPane;
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            PointPairList points = new PointPairList();
            foreach (MeasPoint p in m_file.BPlist)
            {
                if (p != null && p.ErrorCode == 0 && !p.Tag)
                    points.Add(p.BPSystolic, p.BPDiastolic);
            }
            pane.XAxis.Title.Text = Program.m_FormResources.GetString("GRAPH_SYSTOLIC");
            pane.YAxis.Title.Text = Program.m_FormResources.GetString("GRAPH_DIASTOLIC");
            LineItem scatter = pane.AddCurve("", points, Color.Blue, SymbolType.Circle);
            scatter.Line.IsVisible = false;
            if (points.Count > 1)
            {
                double sx = 0, sy = 0, sxx = 0, sxy = 0;
                foreach (PointPair pp in points)
                {
                    sx += pp.X; sy += pp.Y; sxx += pp.X * pp.X; sxy += pp.X * pp.Y;
                }
                double n = points.Count;
                double d = n * sxx - sx * sx;
                if (d != 0)
                {
                    double slope = (n * sxy - sx * sy) / d;
                    double icept = (sy - slope * sx) / n;
                    double minX = double.MaxValue, maxX = double.MinValue;
                    foreach (PointPair pp in points)
                    {
                        minX = Math.Min(minX, pp.X);
                        maxX = Math.Max(maxX, pp.X);
                    }
                    PointPairList line = new PointPairList();
                    line.Add(minX, icept + slope * minX);
                    line.Add(maxX, icept + slope * maxX);
                    pane.AddCurve("", line, Color.Red, SymbolType.None);
                    pane.Title.Text = string.Format("AASI = {0:0.00}", 1 - slope);
                }
            }
            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>A click on a cell of the measurement table commits the edit so updateData sees it.</summary>
        private void cellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && multiEditDataGridViewTable.IsCurrentCellDirty)
                multiEditDataGridViewTable.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }

    /// <summary>The XDate as the double ZedGraph plots (its XL date).</summary>
    public static class XDateExtensions
    {
        public static double ToDouble(this XDate date)
        {
            return date.XLDate;
        }
    }
}
