using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Linq;

using NLog;
using ZedGraph;
using ECGFormats;
using EvdaTix;

namespace EMSApplication
{
  public partial class ABPMReviewForm : Form, Interface
  {
    /// <summary>
    /// Создание диаграмы
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreatePieBar(ZedGraphControl zgc)
    {
      // Builds six pie panes in two rows of three. Cases 0–2 call countStatus with true and cases
      // 3–5 with false; each row covers Day, Night and All_Meas.
      int i;
      PieItem pie_1 = null;
      PieItem pie_2 = null;
      PieItem pie_3 = null;
      short cnt_norm = 0;
      short cnt_pr = 0;
      short cnt_n = 0;
      double n_bp = 1;

      try
      {
        PieItem[] pie = new PieItem[3];
        MasterPane master = zgc.MasterPane;
        master.PaneList.Clear();
        for (i = 0; i < 6; i++) { GraphPane newPane = new GraphPane(); master.Add(newPane); }
        master.Title.IsVisible = true;
        master.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31128));
        master.Title.FontSpec.Size = 10f;
        master.Margin.All = 10f;
        // i is reused as the pane index, so the switch cases follow the order of PaneList.
        i = 0;
        foreach (GraphPane pane in master.PaneList)
        {
          // These are reset for each pane, so an empty pane can never reuse the slices of the
          // previous pane. The check after the switch needs all three slices to be non-null.
          pie_1 = null;
          pie_2 = null;
          pie_3 = null;
          switch (i)
          {
            case 0:
              countStatus(true, BP_PARAM.Day, ref cnt_norm, ref cnt_pr, ref cnt_n);
              // n_bp is a double, so the divisions below are floating-point. Example: 6 normal, 3
              // pr and 1 n give 0.3 yellow, 0.1 red and 0.6 green.
              n_bp = cnt_norm + cnt_pr + cnt_n;
              // With a zero total the slices are skipped rather than divided by zero. The pane
              // then falls into the branch that hides its axis scales.
              if (n_bp > 0)
              {
                // Only the first pane gives its slices labels. Slices with empty labels do not
                // appear in the master legend, so each colour is listed once.
                pie_1 = pane.AddPieSlice(cnt_pr / n_bp, Color.Yellow, Color.Yellow, 45f, 0, Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31160)));
                pie_3 = pane.AddPieSlice(cnt_n / n_bp, Color.Red, Color.Red, 90f, 0, Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31192)));
                pie_2 = pane.AddPieSlice(cnt_norm / n_bp, Color.Green, Color.Green, 45f, 0, Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31224)));
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31250));
              break;

            case 1:
              countStatus(true, BP_PARAM.Night, ref cnt_norm, ref cnt_pr, ref cnt_n);
              n_bp = cnt_norm + cnt_pr + cnt_n;
              if (n_bp > 0)
              {
                pie_1 = pane.AddPieSlice(cnt_pr / n_bp, Color.Yellow, Color.Yellow, 45f, 0, "");
                pie_3 = pane.AddPieSlice(cnt_n / n_bp, Color.Red, Color.Red, 90f, 0, "");
                pie_2 = pane.AddPieSlice(cnt_norm / n_bp, Color.Green, Color.Green, 45f, 0, "");
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31282));
              break;

            case 2:
              countStatus(true, BP_PARAM.All_Meas, ref cnt_norm, ref cnt_pr, ref cnt_n);
              n_bp = cnt_norm + cnt_pr + cnt_n;
              if (n_bp > 0)
              {
                pie_1 = pane.AddPieSlice(cnt_pr / (double)n_bp, Color.Yellow, Color.Yellow, 45f, 0, "");
                pie_3 = pane.AddPieSlice(cnt_n / (double)n_bp, Color.Red, Color.Red, 15f, 0, "");
                pie_2 = pane.AddPieSlice(cnt_norm / (double)n_bp, Color.Green, Color.Green, 60f, 0, "");
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31314));
              break;

            case 3:
              countStatus(false, BP_PARAM.Day, ref cnt_norm, ref cnt_pr, ref cnt_n);
              n_bp = cnt_norm + cnt_pr + cnt_n;
              if (n_bp > 0)
              {
                pie_1 = pane.AddPieSlice(cnt_pr / n_bp, Color.Yellow, Color.Yellow, 45f, 0, "");
                pie_3 = pane.AddPieSlice(cnt_n / n_bp, Color.Red, Color.Red, 90f, 0, "");
                pie_2 = pane.AddPieSlice(cnt_norm / n_bp, Color.Green, Color.Green, 45f, 0, "");
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31346));
              break;

            case 4:
              countStatus(false, BP_PARAM.Night, ref cnt_norm, ref cnt_pr, ref cnt_n);
              n_bp = cnt_norm + cnt_pr + cnt_n;
              if (n_bp > 0)
              {
                pie_1 = pane.AddPieSlice(cnt_pr / (double)n_bp, Color.Yellow, Color.Yellow, 45f, 0, "");
                pie_3 = pane.AddPieSlice(cnt_n / (double)n_bp, Color.Red, Color.Red, 90f, 0, "");
                pie_2 = pane.AddPieSlice(cnt_norm / (double)n_bp, Color.Green, Color.Green, 45f, 0, "");
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31378));
              break;

            case 5:
              countStatus(false, BP_PARAM.All_Meas, ref cnt_norm, ref cnt_pr, ref cnt_n);
              n_bp = cnt_norm + cnt_pr + cnt_n;
              if (n_bp > 0)
              {
                pie_1 = pane.AddPieSlice(cnt_pr / (double)n_bp, Color.Yellow, Color.Yellow, 45f, 0, "");
                pie_3 = pane.AddPieSlice(cnt_n / (double)n_bp, Color.Red, Color.Red, 90f, 0, "");
                pie_2 = pane.AddPieSlice(cnt_norm / (double)n_bp, Color.Green, Color.Green, 45f, 0, "");
              }
              pane.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31410));
              break;
          }
          i++;
          pane.Title.FontSpec.Size = 25f;
          pane.Legend.IsVisible = false;
          if (pie_1 != null && pie_2 != null && pie_3 != null)
          {
            // Each line of the in-pane legend prints one value as a percentage with one decimal,
            // beside a box of the same colour. Example: 0.3 becomes 30.0. The rows are yellow,
            // then red, then green, matching the order of the slices.
            TextObj titre_1 = new TextObj(EvdaTix.Common.convertDoubleToString(pie_1.Value * 100, 1) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31442), 0.13f, 0.04f, CoordType.PaneFraction);
            titre_1.Location.AlignH = AlignH.Left;
            titre_1.Location.AlignV = AlignV.Top;
            titre_1.FontSpec.Border.IsVisible = false;
            titre_1.FontSpec.StringAlignment = StringAlignment.Center;
            titre_1.FontSpec.Size = 25f;
            pane.GraphObjList.Add(titre_1);
            BoxObj sepai_1 = new BoxObj(0.03f, 0.05f, 0.06f, 0.03f, Color.Yellow, Color.Yellow);
            sepai_1.Location.CoordinateFrame = CoordType.PaneFraction;
            sepai_1.Border.IsVisible = true;
            sepai_1.Border.Color = Color.Black;
            sepai_1.Location.AlignH = AlignH.Left;
            sepai_1.Location.AlignV = AlignV.Top;
            pane.GraphObjList.Add(sepai_1);
            TextObj titre_2 = new TextObj(EvdaTix.Common.convertDoubleToString(pie_3.Value * 100, 1) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31442), 0.13f, 0.12f, CoordType.PaneFraction);
            titre_2.Location.AlignH = AlignH.Left;
            titre_2.Location.AlignV = AlignV.Top;
            titre_2.FontSpec.Border.IsVisible = false;
            titre_2.FontSpec.StringAlignment = StringAlignment.Center;
            titre_2.FontSpec.Size = 25f;
            pane.GraphObjList.Add(titre_2);
            BoxObj sepai_3 = new BoxObj(0.03f, 0.12f, 0.06f, 0.03f, Color.Red, Color.Red);
            sepai_3.Location.CoordinateFrame = CoordType.PaneFraction;
            sepai_3.Border.IsVisible = true;
            sepai_3.Border.Color = Color.Black;
            sepai_3.Location.AlignH = AlignH.Left;
            sepai_3.Location.AlignV = AlignV.Top;
            pane.GraphObjList.Add(sepai_3);
            TextObj titre_3 = new TextObj(EvdaTix.Common.convertDoubleToString(pie_2.Value * 100, 1) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31442), 0.13f, 0.19f, CoordType.PaneFraction);
            titre_3.Location.AlignH = AlignH.Left;
            titre_3.Location.AlignV = AlignV.Top;
            titre_3.FontSpec.Border.IsVisible = false;
            titre_3.FontSpec.StringAlignment = StringAlignment.Center;
            titre_3.FontSpec.Size = 25f;
            pane.GraphObjList.Add(titre_3);
            BoxObj sepai_2 = new BoxObj(0.03f, 0.19f, 0.06f, 0.03f, Color.Green, Color.Green);
            sepai_2.Location.CoordinateFrame = CoordType.PaneFraction;
            sepai_2.Border.IsVisible = true;
            sepai_2.Border.Color = Color.Black;
            sepai_2.Location.AlignH = AlignH.Left;
            sepai_2.Location.AlignV = AlignV.Top;
            pane.GraphObjList.Add(sepai_2);
            // The slice labels are hidden because the percentages are already drawn beside the
            // colour boxes.
            pie_1.LabelDetail.IsVisible = false;
            pie_3.LabelDetail.IsVisible = false;
            pie_2.LabelDetail.IsVisible = false;
          }
          else { pane.XAxis.Scale.IsVisible = false; pane.YAxis.Scale.IsVisible = false; }
        }
        // SetLayout needs a Graphics object to measure the text. The using block disposes it once
        // the layout is done.
        using (Graphics g = this.CreateGraphics())
        {
          // The layout { 3, 3 } gives two rows of three panes, which matches the six panes added
          // above.
          master.SetLayout(g, true, new int[] { 3, 3 });
        }
        // The note is added only for ages 1 to 4 inclusive, so an age of 0 or below adds nothing.
        if (m_file.Patient.getAge() > 0 && m_file.Patient.getAge() <= 4)
        {
          TextObj titre_4 = new TextObj(Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31452)), 0.03f, 0.03f, CoordType.PaneFraction);
          titre_4.Location.AlignH = AlignH.Left;
          titre_4.Location.AlignV = AlignV.Top;
          titre_4.FontSpec.Border.IsVisible = false;
          titre_4.FontSpec.FontColor = Color.Red;
          master.GraphObjList.Add(titre_4);
        }
        master.Legend.IsVisible = true;
        master.Legend.Position = LegendPos.BottomCenter;
        master.Legend.Location.AlignV = AlignV.Bottom;
        master.Legend.FontSpec.Size = 10f;
        // AxisChange recalculates the scales before Invalidate triggers the redraw.
        zgc.AxisChange();
        zgc.Invalidate();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Создание графика
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreateGraphBar(ZedGraphControl zgc)
    {
      // Heart rate is drawn on the left axis and blood pressure on the right axis, and the two
      // axes are kept a fixed offset apart.
      int max_bp_sys = 0, max_bp_sys_day = 0, max_bp_sys_night = 0, min_bp_all = 0, min_bp_day = 0, min_bp_night = 0;
      int i;
      GraphPane myPane;
      double[] bp_sys, bp_dia, bp_time;
      PointPairList hr;
      Color bar_color = m_color_bp_bar_line;
      DateTime date_begin_day = DateTime.Now;
      TimeSpan interval;
      TimeSpan interval_l;
      int delta_range = 0;
      try
      {
        DateTime date_end;
        // The real end time is used when it exists, but only for the right edge of the X axis.
        // interval_l below always uses m_end.
        if (m_end_real != null) { date_end = m_end_real.MeasDateTime; }
        else { date_end = m_end.MeasDateTime; }
        // Old curves and objects are cleared so that repeated calls do not stack drawings on the
        // same pane.
        zgc.GraphPane.CurveList.Clear();
        zgc.GraphPane.GraphObjList.Clear();
        zgc.Invalidate();
        myPane = zgc.GraphPane;
        findMaxBPValues(ref max_bp_sys, ref max_bp_sys_day, ref max_bp_sys_night);
        findMinBPValues(ref min_bp_day, ref min_bp_night, ref min_bp_all);
        myPane.Chart.Fill = new Fill(Color.White, Color.WhiteSmoke, 45f);
        myPane.Title.Text = "";
        myPane.Legend.Position = LegendPos.Float;
        myPane.Legend.Location.CoordinateFrame = CoordType.ChartFraction;
        myPane.Legend.Location.AlignH = AlignH.Right;
        myPane.Legend.Location.AlignV = AlignV.Bottom;
        myPane.XAxis.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31484));
        myPane.XAxis.Title.FontSpec.Size = 9f;
        myPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
        myPane.XAxis.Scale.MinorUnit = DateUnit.Hour;
        myPane.XAxis.Scale.FontSpec.Size = 11f;
        myPane.XAxis.Scale.FontSpec.FontColor = Color.Black;
        myPane.XAxis.Scale.MinorStep = 1;
        myPane.XAxis.Scale.MajorStep = 1;
        myPane.XAxis.Type = AxisType.Date;
        myPane.XAxis.Scale.Format = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31516);
        myPane.XAxis.MajorGrid.IsVisible = true;
        interval_l = m_end.MeasDateTime.Subtract(m_begin.MeasDateTime);
        // TimeSpan.Days counts whole days only, so a record of 2 days 23 hours still gets hourly
        // ticks.
        if (interval_l.Days > 2)
        {
          myPane.XAxis.Scale.MajorUnit = DateUnit.Day;
          myPane.XAxis.Scale.MinorUnit = DateUnit.Day;
          myPane.XAxis.Scale.Format = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31524);
          myPane.XAxis.Scale.MinorStep = 1;
          myPane.XAxis.Scale.MajorStep = 1;
          myPane.XAxis.Title.Text = myPane.XAxis.Title.Text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31532) + Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(30190)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31540);
        }
        // The axis starts 14 minutes before the first measurement so the first bar does not sit on
        // the edge.
        myPane.XAxis.Scale.Min = (double)new XDate(m_begin.MeasDateTime.Subtract(new TimeSpan(0, 14, 0)));

        date_begin_day = m_begin.MeasDateTime;
        // The axis always covers at least 6 hours. Example: a record from 08:00 to 12:00 shows
        // 07:46 to 14:00, and one ending at 20:00 shows 07:46 to 20:14.
        interval = new TimeSpan(6, 0, 0);
        date_begin_day = date_begin_day.Add(interval);
        myPane.XAxis.Scale.Max = (double)new XDate(date_begin_day);
        if (date_end > date_begin_day)
        {
          myPane.XAxis.Scale.Max = (double)new XDate(date_end.Add(new TimeSpan(0, 14, 0)));
          if (interval_l.Days > 2)
          {
            // Multi-day records get a one-hour margin after the end instead of 14 minutes.
            myPane.XAxis.Scale.Max = (double)new XDate(date_end.Add(new TimeSpan(1, 0, 0)));
          }
        }
        double offset, sys_day_limit, sys_night_limit, dia_day_limit, dia_night_limit;
        Axis yAxis = myPane.YAxis;
        Axis y2Axis = myPane.Y2Axis;

        yAxis.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(30704)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31546);
        yAxis.Title.FontSpec.Size = 9f;
        yAxis.Title.FontSpec.FontColor = Color.Red;
        // The left axis (heart rate, red) spans 50–250 and the right axis (blood pressure) spans
        // 0–200. Both spans are 200, so a right-axis value sits at that value plus 50 on the left
        // axis. The shifts below change both axes by the same amount to keep that link.
        yAxis.Scale.Min = 50;
        yAxis.Scale.Max = 250;
        yAxis.Scale.FontSpec.Size = 11f;
        yAxis.Scale.FontSpec.FontColor = Color.Red;
        yAxis.Scale.MinorStep = 5;
        yAxis.Scale.MajorStep = 5;
        yAxis.MajorGrid.IsVisible = true;
        y2Axis.Title.Text = Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(29998)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31562) + Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(29308)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31540);
        y2Axis.Title.FontSpec.Size = 9f;
        y2Axis.Title.FontSpec.FontColor = bar_color;
        y2Axis.Scale.Min = 0;
        y2Axis.Scale.Max = 200;
        y2Axis.Scale.FontSpec.Size = 11f;
        y2Axis.Scale.MinorStep = 5;
        y2Axis.Scale.MajorStep = 5;
        y2Axis.Scale.FontSpec.FontColor = bar_color;
        y2Axis.MajorTic.IsOpposite = false;
        y2Axis.MinorTic.IsOpposite = false;
        y2Axis.Scale.IsUseTenPower = false;
        y2Axis.IsVisible = true;
        // Lowering the left minimum also lowers the left maximum by the same delta, so the span
        // stays 200. Example: min_bp_all 35 gives Min 25, delta 25 and Max 225, so the offset
        // becomes 25.
        if (min_bp_all - 10 <= yAxis.Scale.Min)
        {
          int old_min = (int)yAxis.Scale.Min;
          yAxis.Scale.Min = min_bp_all - 10;
          delta_range = old_min - (int)yAxis.Scale.Min;
          yAxis.Scale.Max = yAxis.Scale.Max - delta_range;
        }
        // Both maxima rise by the same delta and both minima stay put, so the two spans stay
        // equal. Example: max_bp_sys 215 against a right Max of 200 gives delta 25, so the right
        // Max becomes 225.
        if (max_bp_sys + 10 >= y2Axis.Scale.Max)
        {
          delta_range = max_bp_sys + 10 - (int)y2Axis.Scale.Max;
          yAxis.Scale.Max = yAxis.Scale.Max + delta_range;
          y2Axis.Scale.Max = y2Axis.Scale.Max + delta_range;
        }

        myPane.XAxis.MajorGrid.DashOn = 3f;
        myPane.XAxis.MajorGrid.DashOff = 2f;
        myPane.XAxis.MinorGrid.DashOn = 2f;
        myPane.XAxis.MinorGrid.DashOff = 1f;
        myPane.YAxis.MajorGrid.DashOn = 2f;
        myPane.YAxis.MajorGrid.DashOff = 1f;
        myPane.YAxis.MinorGrid.DashOn = 2f;
        myPane.YAxis.MinorGrid.DashOff = 1f;
        myPane.XAxis.MajorGrid.Color = m_color_grid;
        myPane.YAxis.MajorGrid.Color = m_color_grid;
        myPane.XAxis.MajorGrid.PenWidth = 1.5f;
        myPane.XAxis.MinorGrid.PenWidth = 1.5f;
        myPane.YAxis.MajorGrid.PenWidth = 1.5f;
        myPane.YAxis.MinorGrid.PenWidth = 1.5f;
        myPane.XAxis.MajorGrid.IsVisible = true;
        myPane.YAxis.MajorGrid.IsVisible = true;

        bp_sys = new double[m_graph.m_BPlist.Count];
        bp_dia = new double[m_graph.m_BPlist.Count];
        bp_time = new double[m_graph.m_BPlist.Count];
        hr = new PointPairList();
        // Only measurements with ErrorCode 0 that are not tagged are plotted. ElementAtOrDefault
        // returns null past the end of m_file.BPlist.
        for (i = 0; i < m_graph.m_BPlist.Count; i++)
        {
          MeasPoint meas = m_file.BPlist.ElementAtOrDefault(i);
          if (meas != null && meas.ErrorCode == 0 && !meas.Tag)
          {
            bp_time[i] = (double)new XDate(meas.MeasDateTime);
            bp_dia[i] = meas.BPDiastolic;
            bp_sys[i] = meas.BPSystolic;
            hr.Add((double)new XDate(meas.MeasDateTime), (double)meas.HR);
          }
        }
        // Each bar runs from systolic down to diastolic on the right axis, and HDash symbols mark
        // the two ends.
        ErrorBarItem bar = myPane.AddErrorBar("", bp_time, bp_sys, bp_dia, bar_color);
        bar.Bar.PenWidth = 5f;
        bar.Bar.Symbol.Type = SymbolType.HDash;
        bar.IsY2Axis = true;
        myPane.YAxis.MajorGrid.IsVisible = true;
        myPane.YAxis.MinorGrid.IsVisible = true;
        myPane.AddCurve("", hr, Color.Red, SymbolType.None).Line.IsAntiAlias = true;
        nightPeriod(myPane);

        // The limit values are pressures on the right-axis scale. Adding the current axis offset
        // (50 before any shift) places them correctly on the left axis.
        offset = yAxis.Scale.Max - y2Axis.Scale.Max;
        sys_day_limit = m_file.Patient.BPSysDay + offset;
        sys_night_limit = m_file.Patient.BPSysNight + offset;
        dia_day_limit = m_file.Patient.BPDiaDay + offset;
        dia_night_limit = m_file.Patient.BPDiaNight + offset;
        m_graph.limitLineBP(myPane, sys_day_limit, sys_night_limit, dia_day_limit, dia_night_limit, m_color_limit_line);

        for (i = 0; i < m_graph.m_BPlist.Count; i++)
        {
          MeasPoint meas = m_file.BPlist.ElementAtOrDefault(i);
          if (meas != null && meas.ErrorCode == 0 && !meas.Tag)
          {
            DateTime t_meas = meas.MeasDateTime;
            // The marker runs from 5 minutes before to 5 minutes after the measurement, so its
            // width is 10 minutes in XDate units.
            double x_left = (double)new XDate(t_meas.Year, t_meas.Month, t_meas.Day, t_meas.Hour, t_meas.Minute - 5, t_meas.Second);
            double width = (double)new XDate(t_meas.Year, t_meas.Month, t_meas.Day, t_meas.Hour, t_meas.Minute + 5, t_meas.Second) - x_left;
            // The top edge is at HR+1 and the height is 2, so the marker is centred vertically on
            // the HR value.
            EllipseObj hr_point = new EllipseObj(x_left, (double)(meas.HR + 1), width, 2, Color.Red, Color.Red);
            hr_point.Location.CoordinateFrame = CoordType.AxisXYScale;
            // Clipping keeps markers outside the axis ranges from being drawn over the margins.
            hr_point.IsClippedToChartRect = true;
            hr_point.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31568);
            hr_point.IsVisible = true;
            myPane.GraphObjList.Add(hr_point);
          }
        }

        TextObj title = new TextObj(string.Format(Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(30318)), m_test.TestDateTime), 0.12f, 0.023f, CoordType.PaneFraction);
        title.Location.AlignH = AlignH.Left;
        title.Location.AlignV = AlignV.Top;
        title.FontSpec.Border.IsVisible = false;
        title.FontSpec.FontColor = Color.Black;
        title.FontSpec.Size = 8f;
        myPane.GraphObjList.Add(title);
        zgc.AxisChange();
        zgc.Invalidate();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
  }
}
