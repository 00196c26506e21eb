using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvdaTix;
using ZedGraph;
using NLog;
using System.Resources;

namespace EMSApplication
{
    /// <summary>
    /// Draws the ABPM chart on a ZedGraph pane: HR curve, day/night limit lines, shaded night, and
    /// green or red areas where systolic or diastolic values lie within or above their limit. Fill
    /// m_BPlist and call CreateGraphABPM; setParameters takes effect on the next draw.
    /// </summary>
    public class ABPMGraph
    {
        /// <summary>
        /// Polygons collected during one draw; cleared at the start of CreateGraphABPM and added to
        /// the pane at its end.
        /// </summary>
        private List<PolyObj> integratePeaksAreas = new List<PolyObj>();
        public GraphPane m_Pane;
        public List<MeasPoint> m_BPlist;
        /// <summary>
        /// Number of leading list entries drawn, up to and including the last error-free point.
        /// </summary>
        private int m_meas_count;
        private int m_BPSysDay, m_BPSysNight, m_BPDiaDay, m_BPDiaNight;
        private Color m_color_red, m_color_grid, m_color_night_time, m_color_green, m_color_HR;
        private TimeSpan m_AwakeTime, m_AsleepTime;
        private ZedGraph.ZedGraphControl m_zedGraph;
        //индикатор проверки ночных часов
        private bool m_flag_night;
        /// <summary>
        /// Edges of a gap in good measurements; DEFAULTDATETIME means none.
        /// </summary>
        private DateTime delay_start,delay_end;
        private int m_start_index;
        private bool m_flag_no_night;
        private DateTime m_date_time_awake, m_date_time_asleep;
        /// <summary>
        /// m_end's time is shifted in CreateGraphABPM (one hour later, or clipped to two days), so
        /// it differs from the last measurement's own time.
        /// </summary>
        private MeasPoint m_begin, m_end;
        private MeasPoint m_end_real;
        /// <summary>
        /// Minimum right edge of the time axis: first good point + 6 hours.
        /// </summary>
        private DateTime max_date_time;

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="SysDay">систолическое значение для дня</param>
        /// <param name="SysNight">систолическое значение для ночи</param>
        /// <param name="DiaDay">диастолическое значение для дня</param>
        /// <param name="DiaNight">диастолическое значение для ночи</param>
        /// <param name="awakeTime">время просыпания</param>
        /// <param name="asleepTime">время уснуть</param>
        public ABPMGraph(int SysDay, int SysNight, int DiaDay, int DiaNight,
            TimeSpan awakeTime,TimeSpan asleepTime)
        {
            max_date_time = DateTime.Now;
            // Zero means a limit was not given. It is replaced with 140/90 by day and 120/80 at
            // night.
            try
            {
                //было дефолт значение 0
                if (SysDay == 0)
                    SysDay = 140;
                if (DiaDay == 0)
                    DiaDay = 90;
                if (SysNight == 0)
                    SysNight = 120;
                if (DiaNight == 0)
                    DiaNight = 80;

                m_BPSysDay = SysDay;
                m_BPSysNight = SysNight;
                m_BPDiaDay = DiaDay;
                m_BPDiaNight = DiaNight;

                m_color_red = Color.FromArgb(207, 10, 44);
                m_color_grid = Color.FromArgb(139, 160, 185);
                m_color_night_time = Color.FromArgb(191, 212, 237);
                m_color_green = Color.FromArgb(130, 188, 0);
                m_color_HR = Color.FromArgb(27, 104, 184);

                m_AwakeTime = awakeTime;
                m_AsleepTime = asleepTime;

                m_BPlist = new List<MeasPoint>();

                m_start_index = 0;
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// инициализация систолического/диастолического значения для дня/ночи,
        /// инициализация времени просыпания/сна
        /// </summary>
        private void initDateTime()
        {
            try
            {
                // m_end and m_end_real must already be set and the list must have a first element,
                // so this runs only from CreateGraphABPM after those are assigned.
                DateTime begin;
                DateTime end;
                TimeSpan oneDay = new TimeSpan(1, 0, 0, 0);
                begin = m_BPlist.ElementAtOrDefault(0).MeasDateTime;

                //мы на одну цифру округляем, для красоты
                int minute = m_end.MeasDateTime.Minute / 10 * 10 + 10;
                if (minute >= 60)
                    minute = 59;

                end = new DateTime(m_end.MeasDateTime.Year, m_end.MeasDateTime.Month,
                m_end.MeasDateTime.Day, m_end.MeasDateTime.Hour, minute, 0);

                // Wake-up is put on the first measured day. If it is before the first point, it
                // moves to the next day, e.g. first point 10:00 with awake 07:00 gives next day
                // 07:00.
                m_date_time_awake = new DateTime(begin.Year, begin.Month,
                    begin.Day, m_AwakeTime.Hours, m_AwakeTime.Minutes, 0);

                if (m_date_time_awake < begin)
                    m_date_time_awake = m_date_time_awake.Add(oneDay);

                // A wake-up after the last untagged point is not in the record, so it is pinned to
                // the record start.
                if (m_date_time_awake > m_end_real.MeasDateTime)
                    m_date_time_awake = begin;

                m_date_time_asleep = new DateTime(begin.Year, begin.Month,
                    begin.Day, m_AsleepTime.Hours, m_AsleepTime.Minutes, 0);

                // Unlike wake-up, a falling-asleep time equal to the first point also moves to the
                // next day.
                if (m_date_time_asleep <= begin)
                    m_date_time_asleep = m_date_time_asleep.Add(oneDay);

                // A falling-asleep time after the (shifted) end is pinned to the rounded end.
                if (m_date_time_asleep > m_end.MeasDateTime)
                    m_date_time_asleep = end;

            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// параметры графика
        /// </summary>
        /// <param name="SysDay">систолическое значение для дня</param>
        /// <param name="SysNight">систолическое значение для ночи</param>
        /// <param name="DiaDay">диастолическое значение для дня</param>
        /// <param name="DiaNight">диастолическое значение для ночи</param>
        /// <param name="awakeTime">время просыпания</param>
        /// <param name="asleepTime">время уснуть</param>
        public void setParameters(int SysDay, int SysNight,
            int DiaDay, int DiaNight, TimeSpan awakeTime, TimeSpan asleepTime)
        {
            // Same zero defaults as the constructor. Nothing is redrawn until CreateGraphABPM runs
            // again.
            try
            {
                //было дефолт значение 0
                if (SysDay == 0)
                    SysDay = 140;
                if (DiaDay == 0)
                    DiaDay = 90;
                if (SysNight == 0)
                    SysNight = 120;
                if (DiaNight == 0)
                    DiaNight = 80;

                m_BPSysDay = SysDay;
                m_BPSysNight = SysNight;
                m_BPDiaDay = DiaDay;
                m_BPDiaNight = DiaNight;
                m_AwakeTime = awakeTime;
                m_AsleepTime = asleepTime;
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// создание графика АДскан (Холтер Холтеровой записи)
        /// </summary>
        /// <param name="zgc">форма, окуда мы удем брать объект для рисования</param>
        public void CreateGraphABPM(ZedGraph.ZedGraphControl zgc)
        {
            MeasPoint point_first = null, point_current = null, point_end = null,
                point_end_real = null;

            int max_BP = 150;
            int min_BP = 90;
            int graph_big_volume_y = 100, graph_low_volume_y = 40;
            
            int max_value_value_tmp = 0;
            int min_value_value_tmp = 0;
            int max_value_value = 0;
            int val = 0;

            //дефолтовое, так графики меньше прыгают у границы
            int delta_Y_size = 10;
            //размер чисел на осях
            int axis_number_size = 11;
            //выбирается опорная точка
            int IntFirtstMeasNum;

            int max_meas_count;

            TimeSpan record_duration;

            try
            {
                m_zedGraph = zgc;
                m_Pane = zgc.GraphPane;
                m_Pane.CurveList.Clear();
                m_Pane.GraphObjList.Clear();
                // Every draw starts from an empty pane and polygon list, so repeated calls do not
                // stack objects.
                integratePeaksAreas.Clear();

                zgc.AxisChange();
                zgc.Invalidate();

                IntFirtstMeasNum = 0;
                // Walks forward to the first point with ErrorCode 0. m_start_index is set to that
                // index. If every point has an error, the walk stops on the last element and that
                // index is used.
                do
                {
                    point_first = m_BPlist.ElementAtOrDefault(IntFirtstMeasNum++);
                }
                while ((point_first.ErrorCode != 0) && (IntFirtstMeasNum < m_BPlist.Count));

                m_start_index = IntFirtstMeasNum - 1;

                if (point_first == null)
                    throw new Exception("point_first is empty");

                //есть шанс, что верная последняя точка последняя, с не верно измеренным значением
                //сердечного ритма, в этом случае точка pointEndReal,
                //чтобы "левая" последняя точка выходила за границу графика
                IntFirtstMeasNum = m_BPlist.Count - 1;
                // Walks back to the last point with ErrorCode 0. Index 0 is never read, so a list
                // whose only error-free point is at index 0, or a one-element list, leaves
                // point_end null.
                do
                {
                    if (IntFirtstMeasNum < 1)
                        break;
                    point_end = m_BPlist.ElementAtOrDefault(IntFirtstMeasNum);
                    IntFirtstMeasNum--;
                }
                while (point_end.ErrorCode != 0);

                if (point_end == null)
                    throw new Exception("point_first is empty");

                max_meas_count = IntFirtstMeasNum;

                IntFirtstMeasNum = m_BPlist.Count - 1;
                // Only Tag is checked here, so a trailing point with an error code but no tag
                // still extends the right end of the record.
                do
                {
                    if (IntFirtstMeasNum < 1)
                        break;
                    point_end_real = m_BPlist.ElementAtOrDefault(IntFirtstMeasNum);
                    IntFirtstMeasNum--;
                }
                while (point_end_real.Tag);

                m_begin = point_first.clone();
                m_end = point_end.clone();

                //дополнение для случая, если после последнего нормально точки был еще идут точки, но некорректного измерения (по сиу или ад)
                m_end_real = point_end_real.clone();

                record_duration = m_end_real.MeasDateTime.Subtract(m_begin.MeasDateTime);
                //запись длиннее двух суток показывается только за первые двое суток
                if (record_duration.TotalHours > 48)
                {
                    m_end_real.MeasDateTime = m_begin.MeasDateTime.AddDays(2);
                    m_end.MeasDateTime = m_end_real.MeasDateTime;
                }
                else
                {
                    //для сдвига шкалы в левую сторону
                    m_end.MeasDateTime = m_end.MeasDateTime.AddHours(1);
                }

                // initDateTime, initFlagNight and limitLineBP all read m_begin, m_end and
                // m_end_real, so these must be set first. Likewise, initDateTime must precede
                // every getPoint call.
                initDateTime();

                // max_meas_count is one below the index of the last error-free point, because the
                // backward loop decrements once more after reading it. So m_meas_count is that
                // index + 1. Example: 10 points with the last good one at index 7 gives counter 6
                // and m_meas_count 8, covering indices 0..7.
                m_meas_count = max_meas_count + 2;

                // initFlagNight sets m_flag_night and delay_start, which findPoints and
                // createPolyList read, so it must run before createPeaksAreas.
                initFlagNight();
                limitLineBP(m_Pane, m_BPSysDay, m_BPSysNight,
                    m_BPDiaDay, m_BPDiaNight, Color.Black);
                // Receives max systolic, max diastolic and max HR, each rounded to ten, in that
                // order.
                findMaxValues(ref max_BP, ref min_BP, ref max_value_value_tmp);
                // Receives min systolic, min diastolic and min HR, each rounded to ten, in that
                // order.
                findMinValues(ref graph_big_volume_y, ref graph_low_volume_y,
                    ref min_value_value_tmp);

                //заголовки подписей осей графика
                m_Pane.Title.Text = "";
                m_Pane.XAxis.Title.Text = Program.m_FormResources.GetString("time");
                m_Pane.XAxis.Title.FontSpec.Size = axis_number_size;
                m_Pane.XAxis.Scale.MajorUnit = DateUnit.Hour;
                m_Pane.XAxis.Scale.MinorUnit = DateUnit.Hour;
                m_Pane.XAxis.Scale.FontSpec.Size = axis_number_size;
                m_Pane.XAxis.Scale.FontSpec.FontColor = Color.Blue;
                m_Pane.XAxis.Scale.MinorStep = 1;
                m_Pane.XAxis.Scale.MajorStep = 1;
                m_Pane.XAxis.Type = AxisType.Date;
                m_Pane.XAxis.Scale.Format = "HH:mm";

                // The axis starts 14 minutes before the first error-free point.
                m_Pane.XAxis.Scale.Min = new XDate(m_begin.MeasDateTime.Subtract(new TimeSpan(0, 14, 0)));

                
                // The axis spans at least 6 hours from the start. A longer record extends it to
                // the end + 14 minutes, or to the end + 1 hour when the record lasts 3 days or
                // more.
                max_date_time = m_begin.MeasDateTime;

                //добавляем 6 часов графику
                TimeSpan span = new TimeSpan(6, 0, 0);
                max_date_time = max_date_time.Add(span);

                m_Pane.XAxis.Scale.Max = new XDate(max_date_time);

                if (m_end_real.MeasDateTime > max_date_time)
                {
                    m_Pane.XAxis.Scale.Max = new XDate(m_end_real.MeasDateTime.Add(
                    new TimeSpan(0, 14, 0)));
                    if (record_duration.Days > 2)
                    {
                        m_Pane.XAxis.Scale.Max = new XDate(m_end_real.MeasDateTime.Add(
                        new TimeSpan(1, 0, 0)));
                    }
                }

                m_Pane.YAxis.Title.Text = "mmHg";
                m_Pane.YAxis.Title.FontSpec.Size = axis_number_size;
                m_Pane.YAxis.Scale.Min = 50;
                m_Pane.YAxis.Scale.Max = 145;
                m_Pane.YAxis.Scale.FontSpec.Size = axis_number_size;
                m_Pane.YAxis.Scale.FontSpec.FontColor = Color.Blue;

                // HR is plotted only for counted, error-free, untagged points.
                PointPairList hr_list = new PointPairList();
                for (IntFirtstMeasNum = 0; IntFirtstMeasNum < m_meas_count; ++IntFirtstMeasNum)
                {
                    point_current = m_BPlist.ElementAtOrDefault(IntFirtstMeasNum);
                    if ((point_current != null) && (point_current.ErrorCode == 0) && (!point_current.Tag)) 
                        hr_list.Add(new XDate(point_current.MeasDateTime), 
                        point_current.HR);
                }

                for (IntFirtstMeasNum = 0; IntFirtstMeasNum < m_meas_count; ++IntFirtstMeasNum)
                {
                    point_current = m_BPlist.ElementAtOrDefault(IntFirtstMeasNum);
                    if ((point_current != null) && (point_current.ErrorCode == 0) && (!point_current.Tag))
                        break;
                }

                // Leading erroneous or tagged points exist. Flat lines at the systolic and
                // diastolic limits of the first good point bridge from point_first to it.
                if (IntFirtstMeasNum > 0)
                {
                    PointPairList enterValue = new PointPairList();
                    PointPairList limitValue = new PointPairList();

                    int pointBP;
                    bool day_flag;
                    getPoint(true, point_current, out pointBP, out val, out day_flag);
                    enterValue.Add(new XDate(point_first.MeasDateTime), val);
                    enterValue.Add(new XDate(point_current.MeasDateTime), val);

                    getPoint(false, point_current, out pointBP, out val, out day_flag);
                    limitValue.Add(new XDate(point_first.MeasDateTime), val);
                    limitValue.Add(new XDate(point_current.MeasDateTime), val);

                    m_Pane.AddCurve(null, enterValue, Color.Black, SymbolType.None).Line.Width = 1.5F;
                    m_Pane.AddCurve(null, limitValue, Color.Black, SymbolType.None).Line.Width = 1.5F;
                }

                // Y top is the rounded max systolic + 10. Example: max 138 gives 140 and then 150.
                // If the day systolic limit reaches that, the top is raised to the larger systolic
                // limit + 10.
                m_Pane.YAxis.Scale.Max = max_BP + delta_Y_size;

                if(m_BPSysDay >= m_Pane.YAxis.Scale.Max)
                {
                    if(m_BPSysDay > m_BPSysNight)
                    {
                        m_Pane.YAxis.Scale.Max = m_BPSysDay + delta_Y_size;
                    }
                    else
                    {
                        m_Pane.YAxis.Scale.Max = m_BPSysNight + delta_Y_size;
                    }
                }


                // Y bottom is the lower of rounded min diastolic and min HR, minus 10, and it is
                // lowered further if the night diastolic limit is not above it.
                max_value_value = graph_low_volume_y;
				if (min_value_value_tmp < graph_low_volume_y)
                    max_value_value = min_value_value_tmp;
                m_Pane.YAxis.Scale.Min = max_value_value - delta_Y_size;

                // Only the night diastolic limit triggers this, but the lower of both diastolic
                // limits is then used.
                if (m_BPDiaNight <= m_Pane.YAxis.Scale.Min)
                {
                    if(m_BPDiaNight < m_BPDiaDay)
                    {
                        m_Pane.YAxis.Scale.Min = m_BPDiaNight - delta_Y_size;
                    }
                    else
                    {
                        m_Pane.YAxis.Scale.Min = m_BPDiaDay - delta_Y_size;
                    }
                }

                m_Pane.YAxis.Scale.MinorStep = 5;
                m_Pane.YAxis.Scale.MajorStep = 5;

                createPeaksAreas(true/*с/х*/);
                createPeaksAreas(false/*д/х*/);

                //последняя точка на графике и вытекающие
                if ((point_end != null) && (point_end.MeasDateTime < max_date_time))
                {
                    PolyObj rectLastRoof = new PolyObj();
                    double x, max_axes_X;
                    x = (double)new XDate(point_end.MeasDateTime);
                    max_axes_X = (double)new XDate(max_date_time);

                    rectLastRoof.Points = new PointD[2];

                    bool day_flag_systt = true;
                    int point_end_BP;

                    getPoint(true, point_end, out point_end_BP, out max_BP, out day_flag_systt);

                    rectLastRoof.Points[0] = new PointD(x, max_BP);
                    rectLastRoof.Points[1] = new PointD(max_axes_X, max_BP);

                    integratePeaksAreas.Add(rectLastRoof);

                    rectLastRoof = new PolyObj();
                    rectLastRoof.Points = new PointD[2];

                    getPoint(false, point_end, out point_end_BP, out min_BP, out day_flag_systt);

                    rectLastRoof.Points[0] = new PointD(x, min_BP);
                    rectLastRoof.Points[1] = new PointD(max_axes_X, min_BP);
                    
                    integratePeaksAreas.Add(rectLastRoof);
                }

                getLimitXPoint(point_end, false, false);
                getLimitXPoint(point_end, true, false);

                // nightPeriod takes its height from the Y scale, so it must run after the Y range
                // is final.
                nightPeriod(m_Pane);

                LineItem hr_list_graph = m_Pane.AddCurve(null, hr_list, m_color_HR, SymbolType.None);
                hr_list_graph.Line.IsAntiAlias = true;
                hr_list_graph.Line.Width = 1.6F;

                PointPairList[] st = new PointPairList[2];
                st[0] = new PointPairList();
                st[1] = new PointPairList();

                PointPairList fantomValues = new PointPairList();

                //рез-ть в форме прямоугольников
                foreach(PolyObj po in integratePeaksAreas)
                {
                    po.Border.IsAntiAlias = true;
                    m_Pane.GraphObjList.Add(po);
                    po.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;

                    // Without a night in the record, the area that spans the gap gets a bold black
                    // outline. Slots left at (0,0) are left out of it.
                    if((!m_flag_night) && (isNoDataPeriod(po)))
                    {

                        fantomValues = new PointPairList();

                        for(int i=0;i<po.Points.Length;i++)
                        {
                            if((po.Points[i].X != 0.0) && (po.Points[i].Y != 0.0))
                            {
                                fantomValues.Add( po.Points[i].X, po.Points[i].Y);
                            }
                        }
                        LineItem li = m_Pane.AddCurve(null, fantomValues, Color.Black, SymbolType.None);
                        li.Line.Width = 2;
                    }
                }

                //сетку значений выделить
                m_Pane.XAxis.MajorGrid.DashOn = 2.0F;
                m_Pane.XAxis.MajorGrid.DashOff = 1.0F;
                m_Pane.XAxis.MinorGrid.DashOn = 2.0F;
                m_Pane.XAxis.MinorGrid.DashOff = 1.0F;

                m_Pane.YAxis.MajorGrid.DashOn = 2.0F;
                m_Pane.YAxis.MajorGrid.DashOff = 1.0F;
                m_Pane.YAxis.MinorGrid.DashOn = 2.0F;
                m_Pane.YAxis.MinorGrid.DashOff = 1.0F;

                m_Pane.XAxis.MajorGrid.Color = m_color_grid;
                m_Pane.YAxis.MajorGrid.Color = m_color_grid;

                m_Pane.XAxis.MajorGrid.PenWidth = 2;
                m_Pane.XAxis.MinorGrid.PenWidth = 2;
                m_Pane.YAxis.MajorGrid.PenWidth = 2;
                m_Pane.YAxis.MinorGrid.PenWidth = 2;

                m_Pane.XAxis.MajorGrid.IsVisible = true;
                m_Pane.YAxis.MajorGrid.IsVisible = true;
                //под графиком время замера графика
                TextObj begining_date_name = new TextObj(String.Format(
                    Program.m_FormResources.GetString("textmeasuringofpressure"),
                    m_BPlist.ElementAtOrDefault(0).MeasDateTime),
                    0.12F, 0.023F, CoordType.PaneFraction);
                begining_date_name.Location.AlignH = AlignH.Left;
                begining_date_name.Location.AlignV = AlignV.Top;
                begining_date_name.FontSpec.Border.IsVisible = false;
                begining_date_name.FontSpec.FontColor = Color.Black;
                begining_date_name.FontSpec.Size = 8;
                m_Pane.GraphObjList.Add(begining_date_name);

                zgc.AxisChange();
                zgc.Invalidate();
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// норма, крайние точки
        /// </summary>
        /// <param name="pane">канва для рисования</param>
        /// <param name="lSysDay">норма систолическое дневное давление</param>
        /// <param name="SysN">норма систолическое ночное давление</param>
        /// <param name="lDiaDay">норма диастолическое дневное давление</param>
        /// <param name="lDiaNight">норма диастолическое ночное давление</param>
        /// <param name="color_limit_line">цвет линий лимита</param>
        public void limitLineBP(GraphPane pane, double lSysDay, double SysN, double lDiaDay, double lDiaNight,
            Color color_limit_line)
        {
            double x1, x2, lastx1, lastx2;
            float width_norm = 1.5F; //толщина линии нормы
            int k = 0;  //ключ массива

            double sys_day, sys_night;

            sys_day = lSysDay;
            sys_night = SysN;

            //линии очерчивающие норму, начинаются с конца записи
            LineObj[] normalLines = new LineObj[10];
            ZOrder buffer_height = ZOrder.D_BehindAxis;

            try
            {
                lastx1 = (double)new XDate(m_begin.MeasDateTime);
                lastx2 = (double)new XDate(m_end_real.MeasDateTime);

                x1 = getLimitXPoint(m_end_real, false, false);
                x2 = getLimitXPoint(m_end_real, true, false);
                // x1 is the falling-asleep boundary and x2 the wake-up boundary. If x2 is missing
                // (0) while x1 exists, x2 becomes the record start. The lines then run at the day
                // limit up to x1 and at the night limit after it.
                if ((x2 == .0) || (x1 == .0))
                {
                    if (x2 < x1)
                    {
                        if (x2 == .0)
                            x2 = lastx1;
                        if (x1 == .0)
                            x1 = lastx2;
                    }
                }

                //если пригодные значения имеются
                if ((x1 > 0) && (x2 > 0))
                {

                    for (int j = 0; j < 2; ++j)
                    {
                        if (j == 1)
                        {
                            sys_day = lDiaDay;
                            sys_night = lDiaNight;
                        }

                        // x2 < x1 means the record starts at night. In that case it is night
                        // limit, switch up at x2, day limit, switch down at x1, night limit.
                        // Otherwise it is day, night, day. Five lines per pass and two passes
                        // (systolic, diastolic) fill all 10 slots.
                        if (x2 < x1)
                        {
                            normalLines[k] = new LineObj(color_limit_line, lastx1, sys_night, x2, sys_night);
                        }
                        else
                        {
                            normalLines[k] = new LineObj(color_limit_line, lastx1, sys_day, x1, sys_day);
                        }
                        normalLines[k].ZOrder = buffer_height;
                        normalLines[k].Line.Width = width_norm;
                        pane.GraphObjList.Add(normalLines[k]);
                        k++;

                        if ((x2 < x1)&&(x2 != lastx1))
                        {
                            normalLines[k] = new LineObj(color_limit_line, x2, sys_night, x2, sys_day);
                        }
                        else
                        {
                            normalLines[k] = new LineObj(color_limit_line, x1, sys_day, x1, sys_night);
                        }

                        
                        normalLines[k].ZOrder = buffer_height;
                        normalLines[k].Line.Width = width_norm;
                        pane.GraphObjList.Add(normalLines[k]);
                        k++;

                        if (x2 < x1)
                        {
                            normalLines[k] = new LineObj(color_limit_line, x2, sys_day, x1, sys_day);
                        }
                        else
                        {
                            normalLines[k] = new LineObj(color_limit_line, x1, sys_night, x2, sys_night);
                        }
                        normalLines[k].ZOrder = buffer_height;
                        normalLines[k].Line.Width = width_norm;
                        pane.GraphObjList.Add(normalLines[k]);
                        k++;

                        if (x2 < x1)
                        {
                            normalLines[k] = new LineObj(color_limit_line, x1, sys_day, x1, sys_night);
                        }
                        else
                        {
                            normalLines[k] = new LineObj(color_limit_line, x2, sys_night, x2, sys_day);
                        }
                        
                        normalLines[k].ZOrder = buffer_height;
                        normalLines[k].Line.Width = width_norm;
                        pane.GraphObjList.Add(normalLines[k]);
                        k++;

                        if (x2 < x1)
                        {
                            normalLines[k] = new LineObj(color_limit_line, x1, sys_night, lastx2, sys_night);
                        }
                        else
                        {
                            normalLines[k] = new LineObj(color_limit_line, x2, sys_day, lastx2, sys_day);
                        }
                        
                        normalLines[k].ZOrder = buffer_height;
                        normalLines[k].Line.Width = width_norm;
                        pane.GraphObjList.Add(normalLines[k]);
                        k++;
                    }
                }
                else if (color_limit_line != Color.Black)
                {
                    normalLines[k] = new LineObj(color_limit_line, lastx1, sys_day, pane.XAxis.Scale.Max, sys_day);
                    normalLines[k].ZOrder = ZOrder.A_InFront;
                    normalLines[k].Line.Width = width_norm;
                    pane.GraphObjList.Add(normalLines[k]);
                    k++;

                    normalLines[k] = new LineObj(color_limit_line, lastx1, lDiaDay, pane.XAxis.Scale.Max, lDiaDay);
                    normalLines[k].ZOrder = ZOrder.A_InFront;
                    normalLines[k].Line.Width = width_norm;
                    pane.GraphObjList.Add(normalLines[k]);
                }
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// времязона 'ночь'
        /// </summary>
        /// <param name="pane">канва для рисования</param>
        private void nightPeriod(GraphPane pane)
        {
            double begin = 0, end = 0, end_point, awake_point;
            int k = 1;
            int i = 0;

            try
            {
                MeasPoint pointFirst;

                PolyObj nightPeriod = new PolyObj();
                nightPeriod.Points = new PointD[8];
                pointFirst = m_BPlist.ElementAtOrDefault(0);

                //конец времени графика
                end_point = (double)new XDate(m_end_real.MeasDateTime);

                begin = getLimitXPoint(m_end_real, false, false);

                end = awake_point = getLimitXPoint(m_end_real, true, false);

                //ночь, если идет в конце, то день в начале
                if (end < begin)
                {
                    k = 2;
                    end = end_point;
                }

                for (int j = 0; j < k; j++)
                {
                    //когда нов цикл начинается, то происходит смена дня на ночь
                    //или ночи на день (день следующий, чтобы отобразить)
                    if (j == 1)
                    {
                        begin = (double)new XDate(pointFirst.MeasDateTime);
                        end = awake_point;
                    }

                    if (pointFirst != null)
                    {
                        // A boundary outside the record (0) skips that rectangle, and its corner
                        // slots stay (0,0).
                        if ((begin > 0) && (end > 0))
                        {
                            //временая зона не канет за пределы из-за точек не отмеченных маркерами
                            if (end_point < begin)
                                begin = end_point;
                            if (end_point < end)
                                end = end_point;

                            nightPeriod.Points[i++] = new PointD(begin, pane.YAxis.Scale.Min);
                            nightPeriod.Points[i++] = new PointD(begin, pane.YAxis.Scale.Max);
                            nightPeriod.Points[i++] = new PointD(end, pane.YAxis.Scale.Max);
                            nightPeriod.Points[i++] = new PointD(end, pane.YAxis.Scale.Min);

                            nightPeriod.Fill = new Fill(m_color_night_time);
                            nightPeriod.ZOrder = ZOrder.F_BehindGrid;
                            nightPeriod.Border.Color = m_color_night_time;

                            integratePeaksAreas.Add(nightPeriod);
                        }
                    }
                }
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// проверка на период отсутствия данных
        /// </summary>
        /// <param name="polyObject">полигон с набором точек одной области</param>
        /// <returns>true, если полигон начинается и кончается на границах периода без данных</returns>
        private bool isNoDataPeriod(PolyObj polyObject)
        {
            bool start = false;
            bool end = false;

            for (int i = 0; i < polyObject.Points.Length; ++i)
            {
                // Matches only when a vertex time, after the round trip through XDate, equals a
                // gap edge exactly.
                DateTime point = (new XDate(polyObject.Points[i].X)).DateTime;
                if (point == delay_start)
                    start = true;
                if (point == delay_end)
                    end = true;
            }

            if (start && end)
                return true;
            else
                return false;
        }

        /// <summary>
        /// создание прямоугольников
        /// </summary>
        /// <param name="systBP">систолическое/диастолическое</param>
        private void createPeaksAreas(bool systBP)
        {
            bool correctBP = true;
            int findPointIndex = 0;

            try
            {
                // Each pass draws one area from i to the index where the limit side changes; that
                // index starts the next area. If findPoints returns i itself, the end is moved one
                // ahead, but never past the last index. Example: with m_meas_count 8 and i = 7,
                // the end becomes 8, is pulled back to 7, area (7,7) is drawn, and the bump to 8
                // ends the loop.
                for(int i = m_start_index;i<m_meas_count; )
                {
                    findPointIndex = findPoints(i, ref correctBP, systBP);

                        if (i == findPointIndex)
                        {
                            findPointIndex++;
                            if (findPointIndex == m_meas_count)
                            {
                                findPointIndex--;
                            }
                        }
                    
                    if (findPointIndex < m_meas_count)
                    {
                        createPolyList(i, findPointIndex, systBP, correctBP);
                        
                        // After a single-point area on the last index, i must go past the end,
                        // otherwise this loop would repeat index m_meas_count - 1 forever.
                        if (i == findPointIndex)
                        {
							if(findPointIndex == m_meas_count -1)
                            {
                                findPointIndex++;
                            }
                        }
                        i = findPointIndex;

                    }
                    else
                    {
                        i = m_meas_count;
                    }
                }
            }
            catch (Exception m)
            {
                throw m;
            }
        }


        /// <summary>
        /// нахождение одного прямоугольника
        /// </summary>
        /// <param name="startIndex">начальный индекс</param>
        /// <param name="goodBP">целое (корректное) значения с/д д/ш пряммугольника или нет</param>
        /// <param name="systBP">систолическое/диастолическое</param>
        /// <returns>конечный индекс</returns>
        private int findPoints(int startIndex, ref bool goodBP, bool systBP)
        {
            MeasPoint point;
            //результирующий индекс
            int nextPointIndex = 0;
            int pointBP = 0;
            int max_BP = 0;
            int temp_index = startIndex;
            MeasPoint start_end_point = null;
            goodBP = true;

            bool relatweTimeNormal = true;
            bool termsRelatedPair = false;

            int min_sys_dia = 0;
            try
            {
                // Only the first error-free, untagged point at or after startIndex is examined. It
                // sets goodBP (within its own limit) and max_BP, then the loop stops.
                for (int j = startIndex; j < m_meas_count; ++j)
                {
                    point = m_BPlist.ElementAtOrDefault(j);
                    if (point != null)
                    {
                        if ((point.ErrorCode == 0) && (!point.Tag))
                        {
                            relatweTimeNormal = true;
                            getPoint(systBP, point, out pointBP, out max_BP, out relatweTimeNormal);

                            if (pointBP > max_BP)
                            {
                                goodBP = false;
                                if ((j != startIndex) && (temp_index != startIndex))
                                {
                                    if (!m_flag_night) 
                                    {
                                        if (delay_start != Common.DEFAULTDATETIME) 
                                        {
                                            start_end_point = m_BPlist.ElementAtOrDefault(startIndex);

                                            if ((start_end_point != null) && (start_end_point.MeasDateTime == delay_start))
                                            {
                                                delay_end = m_BPlist.ElementAtOrDefault(j).MeasDateTime;
                                            }
                                        }
                                    }

                                    nextPointIndex = j;
                                    return nextPointIndex;
                                }
                            }
                            ++temp_index;
                            break;
                        }
                    }
                }
                //нужно для того, чтобы замкнутые и не замкнутые области анализировались в насоле
                for (int j = startIndex; j < m_meas_count; ++j)
                {
                    point = m_BPlist.ElementAtOrDefault(j);

                    termsRelatedPair = false;
                    // Erroneous or tagged points are skipped. With no night in the record,
                    // reaching the gap start delay_start ends the area there, unless the area
                    // itself starts on it.
                    if ((point.ErrorCode != 0) || (point.Tag))
                    {
                        if ((!m_flag_night)&&(delay_start != Common.DEFAULTDATETIME))
                            {
                                //если пара - 'точка до' && 'точка после' 
                                //то это - начало большого пробела (>60 минут) без измерения
                            if((delay_start == point.MeasDateTime)&&(j!=startIndex))
                            {
                                return j;
                            }
                            }
                        continue;
                    }
                    relatweTimeNormal = true;
                    min_sys_dia = 0;
                    getPoint(systBP, point, out pointBP, out min_sys_dia, out relatweTimeNormal);

                    if (max_BP != min_sys_dia)
                    {
                        termsRelatedPair = false;
                        //1я из 2ерки
                        if (((goodBP) && (pointBP > min_sys_dia)) || ((!goodBP) && (pointBP < min_sys_dia)))
                        {
                            termsRelatedPair = true;
                        }
                    }

                    if (((goodBP) && (pointBP > min_sys_dia)) || ((!goodBP) && (pointBP < min_sys_dia)) || (termsRelatedPair))
                    {
                        if (!m_flag_night)
                        {
                            if (delay_start != Common.DEFAULTDATETIME)
                            {
                                // An area that starts exactly on the gap start records its end
                                // time as delay_end. isNoDataPeriod later matches the gap by these
                                // two times.
                                start_end_point = m_BPlist.ElementAtOrDefault(startIndex);
                                if ((start_end_point != null) && (start_end_point.MeasDateTime == delay_start))
                                {
                                    delay_end = m_BPlist.ElementAtOrDefault(j).MeasDateTime;
                                }
                            }
                        }
                        nextPointIndex = j;
                        break;
                    }
                }
                // No change of side found means the area runs to the last counted point. A found
                // index of 0 is also turned into the last index.
                if (nextPointIndex==0)
                {
                    nextPointIndex = m_meas_count-1;
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
            return nextPointIndex;
        }

        private void getPoint(bool systBP, MeasPoint point, out int pointBP, out int MaxBP, out bool dayflag)
        {
            try
            {
                dayflag = true;
                if (systBP)
                {
                    pointBP = point.BPSystolic;
                    // When awake is later than asleep, night is the closed interval from asleep to
                    // awake. Otherwise the record starts and ends at night: the night spans from
                    // m_begin up to awake (exclusive) and from after asleep up to m_end. Example:
                    // begin 10:00, asleep 23:00, awake next day 07:00 gives night 23:00..07:00.
                    // Times outside m_begin..m_end count as day.
                    if (m_date_time_awake > m_date_time_asleep)
                    {
                        if (( point.MeasDateTime >= m_date_time_asleep) && (point.MeasDateTime <= m_date_time_awake))
                        {
                            MaxBP = m_BPSysNight;
                            dayflag = false;
                        }
                        else
                            MaxBP = m_BPSysDay;
                    }
                    else
                    {
                        if ( ( point.MeasDateTime >= m_begin.MeasDateTime) && (point.MeasDateTime < m_date_time_awake) ||
                            ( (point.MeasDateTime > m_date_time_asleep) && (point.MeasDateTime <= m_end.MeasDateTime)))
                        {
                            MaxBP = m_BPSysNight;
                            dayflag = false;
                        }
                        else
                            MaxBP = m_BPSysDay;
                    }
                }
                else
                {
                    pointBP = point.BPDiastolic;
                    if (m_date_time_awake > m_date_time_asleep)
                    {
                        if ((point.MeasDateTime >= m_date_time_asleep) && (point.MeasDateTime <= m_date_time_awake))
                        {
                            MaxBP = m_BPDiaNight;
                            dayflag = false;
                        }
                        else
                            MaxBP = m_BPDiaDay;
                    }
                    else
                    {
                        if ((point.MeasDateTime >= m_begin.MeasDateTime) && (point.MeasDateTime < m_date_time_awake) ||
                            ((point.MeasDateTime > m_date_time_asleep) && (point.MeasDateTime <= m_end.MeasDateTime)))
                        {
                            MaxBP = m_BPDiaNight;
                            dayflag = false;
                        }
                        else
                            MaxBP = m_BPDiaDay;
                    }
                }

            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// создание закрашенной области
        /// </summary>
        /// <param name="startIndex">начальный индекс</param>
        /// <param name="endIndex">конечный индекс</param>
        /// <param name="systBP">систолического/диастолического</param>
        /// <param name="goodBP">целое (корректное) значения с/д д/ш пряммугольника или нет</param>
        private void createPolyList(int startIndex, int endIndex, bool systBP, bool goodBP)
        {
            MeasPoint point, point_li = null;
            DateTime d_flag, n_flag;
            bool flag_day = false,flag_day_start = false, day_flag_prev = false;
            double x_flag_d, x_flag_n;
            int top_or_bottomflag = 0;
            //индикатор необходим для того, чтобы определить дневной прямоугольник брать или
            //ночной, следующие за ночными. день/день, ночь/ночь (ночь, всегда ночь)
			PointD temp_max_point;
            temp_max_point = new PointD();
            PointD lasttemp_max_point;
            lasttemp_max_point = new PointD();
            PointD temp_point_PD;

            PointD[] pointsNoNight;
            int reshow_point = 0;
            int small_displacement = 0;
            int last_norm_point = 0;
            int PointBP=0;

            // метка, если дальше в родительской функции или след. функции бдет искать не область расходимости,
            //а диастолического/систолического лимита, то уход с границ, пиков
            bool relate = false;
            PolyObj polyPeak;

            try
            {
                polyPeak = new PolyObj();
                // The array holds endIndex - startIndex + 8 slots. The most ever written is 1 end
                // vertex, 2 + 2 boundary vertices, 1 start vertex and one vertex per index from
                // start to end, which is endIndex - startIndex + 7. Example: indices 3..7 give 13
                // slots, at most 12 used. Unused slots stay (0,0).
                if (endIndex >= startIndex)
                {
                    //+ 8 как за запас, чтобы хватило в случае, если чуть чуть не рассчитали
                    polyPeak.Points = new PointD[endIndex - startIndex + 8];
                }

                if (polyPeak.Points != null)
                {
                    point = m_BPlist.ElementAtOrDefault(endIndex);
                    if (point == null)
                        return;
                    temp_max_point = getRealLimitPoint(point, systBP,
                        endIndex, out flag_day, out PointBP, out small_displacement,false);
                    polyPeak.Points[top_or_bottomflag] = temp_max_point;
                    ++top_or_bottomflag;
                    
                    // The start vertex comes from the start point, and day_flag_prev, reshow_point
                    // and last_norm_point receive its day flag, limit and value.
                    point_li = m_BPlist.ElementAtOrDefault(startIndex);
                    if (point_li == null)
                        return;
                    lasttemp_max_point = getRealLimitPoint(point_li, systBP,
                        startIndex, out day_flag_prev, out reshow_point, out last_norm_point, true);
						
                    d_flag = getDayNight(point, true, false);
                    n_flag = getDayNight(point, false, false);
                    
                    if(endIndex >= startIndex)
                    {
                        x_flag_d = (double)new XDate(d_flag);
                        x_flag_n = (double)new XDate(n_flag);

                        if (!m_flag_no_night)
                        {
                            //на случай, если дневное или ночное значение между днем и ночью находится
                            if ((lasttemp_max_point.X != 0)&&(lasttemp_max_point.X <= x_flag_d)
                                && (lasttemp_max_point.X <= x_flag_n)
                                && (temp_max_point.X >= x_flag_d)
                                && (temp_max_point.X >= x_flag_n) || (PointBP != reshow_point))
                            {
                                pointsNoNight = getLimitPoints(point, flag_day, systBP, false, flag_day_start);

                                if ((pointsNoNight[0].X != 0) && (pointsNoNight[1].X != 0))
                                {
                                    polyPeak.Points[top_or_bottomflag++] = pointsNoNight[0];
                                    polyPeak.Points[top_or_bottomflag++] = pointsNoNight[1];
                                }

                                if ((lasttemp_max_point.X <= x_flag_d)
                                    && (lasttemp_max_point.X <= x_flag_n)
                                    && (point.MeasDateTime >= d_flag)
                                    && (point.MeasDateTime >= n_flag))
                                {
                                    flag_day_start = true;
                                }

                                pointsNoNight = getLimitPoints(point_li, !flag_day, systBP, true, flag_day_start);

                                if ((pointsNoNight[0].X != 0) && (pointsNoNight[1].X != 0)
                                    && (temp_max_point.X > pointsNoNight[0].X)
                                    && (temp_max_point.X > pointsNoNight[1].X))
                                {
                                    polyPeak.Points[top_or_bottomflag++] = pointsNoNight[0];
                                    polyPeak.Points[top_or_bottomflag++] = pointsNoNight[1];
                                }
                            }
                        }
                    }
                    
                    polyPeak.Points[top_or_bottomflag] = lasttemp_max_point;
                    ++top_or_bottomflag;
                    
                    //стартовая точка области
                    
                    bool equals = false;
                    for (int i = startIndex; i <= endIndex; ++i)
                    {
                        point = m_BPlist.ElementAtOrDefault(i);
                        if (point != null)
                        {
                            temp_point_PD = new PointD();
                            // A bad or tagged point is left out unless it lies at m_begin's time.
                            if ((point.ErrorCode != 0) || (point.Tag))
                            {
                                
                                if (point.MeasDateTime != m_begin.MeasDateTime)
                                {
                                    if (startIndex != 0)
                                        continue;
                                    else
                                    {
                                        small_displacement = PointBP;
                                        continue;
                                    }
                                }
                            }

                            temp_point_PD = getRealPoint(i, point, systBP,
                                   goodBP, PointBP);

                            // A systolic vertex below a diastolic limit, or a diastolic vertex
                            // above a systolic limit, means the areas overlap. That polygon is
                            // then drawn in front.
                            if (systBP && ( (temp_point_PD.Y < m_BPDiaDay) || (temp_point_PD.Y < m_BPDiaNight) ))
                            {
                                equals = true;
                            }

                            if (!systBP && ((temp_point_PD.Y > m_BPSysDay ) || (temp_point_PD.Y > m_BPSysNight) ))
                            {
                                equals = true;
                            }

                            // The slot counter advances even when the vertex is not stored. A
                            // point right of the end vertex therefore leaves a (0,0) slot, and
                            // such slots are dropped again when the outline is drawn.
                            if (temp_point_PD.X <= temp_max_point.X)
                                polyPeak.Points[top_or_bottomflag] = temp_point_PD;

                            ++top_or_bottomflag;
                        }
                    }
                    
                    if (!relate)
                    {
                        if (goodBP)
                        {
                            polyPeak.Fill = new Fill(m_color_green);
                        }
                        else
                        {
                            polyPeak.Fill = new Fill(m_color_red);
                        }
                        
                        polyPeak.Border.Width = 1.5F;
                        polyPeak.Border.Color = Color.Black;
                        polyPeak.ZOrder = ZOrder.E_BehindCurves;

                        // A single-point area on the last counted point is also drawn in front.
                        if (endIndex == (m_meas_count - 1))
                        {
                            if (startIndex == endIndex)
                            {
                                equals = true;
                            }
                        }
                        if (equals)
                        {
                            polyPeak.ZOrder = ZOrder.A_InFront;
                        }
                    }
                    else
                    {
                        
                        polyPeak.Border.Width = 0.01F;
                        polyPeak.Border.Color = m_color_grid;
                        //как линия (невидима)
                        polyPeak.Fill = new Fill(Color.Transparent);
                        polyPeak.ZOrder = ZOrder.F_BehindGrid;
                    }
                    integratePeaksAreas.Add(polyPeak);
                }
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// значения границы области
        /// </summary>
        /// <param name="point">точка о которой судим</param>
        /// <param name="flag_day">день или ночь</param>
        /// <param name="systBP">систолическое/дистолическое</param>
        /// <param name="start">точка в начале области или нет</param>
        /// <param name="limitflag">в порядке ли ограничение области</param>
        /// <returns>2 точки границы области, смотри getLimitXPoint(MeasPoint point, bool flag_day, bool start)</returns>
        private PointD[] getLimitPoints(MeasPoint point, bool flag_day,
            bool systBP, bool start, bool limitflag)
        {
            bool take_border = false;
            double x_first;
            double x = 0;

            int int_systt = 0;
            x = (double)new XDate(point.MeasDateTime);
            PointD[] points = new PointD[2];
            try
            {
                //это граница, покажет если точка первая
                x_first = getLimitXPoint(point, flag_day, start);

                if (x_first != 0)
                {
                    //режим, когда последняя точка идт в конце области
                    if (start)
                    {
                        if ((x_first >= x) || (x_first <= x))
                        {
                            take_border = true;
                        }
                    }
                    else
                    {
                        if (x_first <= x)
                        {
                            take_border = true;
                        }
                    }
                    if (take_border)
                    {
                        int_systt = getLimitBP(systBP, flag_day);

                        points[0] = new PointD(x_first, int_systt);

                        // Entry [0] is at the limit of flag_day and entry [1] at the other limit,
                        // both at the boundary x. An entry that is not set stays (0,0), which is
                        // why callers require both X values to be non-zero.
                        if (((start) && (x_first >= x)) || (limitflag) || (!start))
                        {
                            int_systt = getLimitBP(systBP, !flag_day);
                            points[1] = new PointD(x_first, int_systt);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return points;
        }

        /// <summary>
        /// получить лимит по праметрам точки
        /// </summary>
        /// <param name="syst">систолическое/диастолическое</param>
        /// <param name="day">день или ночь</param>
        /// <returns>значение лимита</returns>
        private int getLimitBP(bool syst, bool day)
        {
            int BP;
            if (syst)
            {
                //систолическое
                if (day)
                {
                    //дневное
                    BP = m_BPSysDay;
                }
                else
                {
                    //ночное
                    BP = m_BPSysNight;
                }
            }
            else
            {
                //диастолическое
                if (day)
                {
                    //дневное
                    BP = m_BPDiaDay;
                }
                else
                {
                    //ночное
                    BP = m_BPDiaNight;
                }
            }
            return BP;
        }

        /// <summary>
        /// рассчет количества разных точек, точек границ области
        /// </summary>
        /// <param name="point">точка типа МА для вычисления значений для сравнения точки</param>
        /// <param name="systBP">систолическое\диастолическое</param>
        /// <param name="index">индекс точки типа MA</param>
        /// <param name="flag_day">параметр возвратный, чтобы определить день точка или ночь</param>
        /// <param name="maxBPForPoint">параметр возвратный, чтобы определить лимит значения для точки  </param>
        /// <param name="pointBP">параметр возвратный, значение систолического/диастолического точки</param>
        /// <param name="start">точка в начале области или нет</param>
        /// <returns></returns>
        private PointD getRealLimitPoint(MeasPoint point, bool systBP, int index, out bool flag_day, out int maxBPForPoint, out int pointBP, bool start)
        {
            bool tableTemp = true;
            bool tableTemp2 = true;
            bool tableTemp3 = true;
            PointD pointCurrent, pointNew, pointCurrent1;
            MeasPoint lastPoint = null;
            int pointBP_prev = 0;
            int max_BP_prev = 0;
            double x_point = 0;
            try
            {
                //точка за днем, или за ночью?
                flag_day = getDayNight(point);

                getPoint(systBP, point, out pointBP, out maxBPForPoint, out flag_day);

                //корректность ( + )
                //ошибка ( - )
                if (pointBP > maxBPForPoint)
                {
                    tableTemp = false;
                }

                max_BP_prev = maxBPForPoint;
                if (index > 0)
                {
                    //если это граница, то эта одновременно и конечная точка
                    lastPoint = getRealMeasPoint(index - 1);

                    if (lastPoint != null)
                        getPoint(systBP, lastPoint, out pointBP_prev, out max_BP_prev, out tableTemp3);
                }

                x_point = (double)new XDate(point.MeasDateTime);
                //точка превышения (без сдвига по оси х, дневная или ночная)
                pointCurrent = new PointD(x_point, pointBP);

                //точка превышения либо максимальная точка, в случае предыдущего превышения (без сдвига по оси х, дневная или ночная)
                pointNew = new PointD(x_point, maxBPForPoint);

                // The last counted point of an area end, and any point on a gap edge when there is
                // no night, take their vertex on the limit line at their own time.
                if ((index == (m_meas_count - 1)) && (!start))
                {
                    return pointNew;
                }
                //чтобы точка окончания нормального периода была последней в списке
                if (!m_flag_night)
                {
                    if (delay_end == point.MeasDateTime) 
                    {
                            return pointNew;
                    }

                    else if(delay_start == point.MeasDateTime)
                    {
                        return pointNew;
                    }
                }

                // A previous value of 0 means no previous good point was found, and the crossing
                // tests below exclude it.
                if (pointBP_prev > max_BP_prev)
                    tableTemp2 = false;

                //если смена значений лимитов
                if (max_BP_prev != maxBPForPoint)
                {
                    //по 'левую' границу лимит ('левая' временная позиция точки)
                    if (((tableTemp2) && (pointBP_prev > max_BP_prev) && (pointBP_prev != 0))
                        || ((!tableTemp2) && (pointBP_prev < max_BP_prev) && (pointBP_prev != 0))
                        || (tableTemp != tableTemp2))
                    {
                        double x_posit = getLimitXPoint(point, !tableTemp3, start);

                        pointNew = new PointD(pointNew.X, pointBP);
                        pointNew = findPoint(index, systBP, pointNew, 0, x_posit, false);

                        //перебираем точки для достижения (без сдвига по оси х, дневная или ночная)
                        pointCurrent1 = findPoint(index, systBP,
                            pointCurrent, max_BP_prev, 0, true);

                        x_point = (double)new XDate(lastPoint.MeasDateTime);

                        if ((pointCurrent1.X < pointCurrent.X) && (pointCurrent1.X > x_point))
                        {
                            pointNew = pointCurrent1;
                            if (pointNew.X > x_posit)
                                pointNew.X = x_posit;

                            maxBPForPoint = max_BP_prev;
                        }
                        else
                        {
                            pointCurrent1 = findPoint(index, systBP, pointCurrent, maxBPForPoint, 0, true);

                            if ((pointCurrent1.X < pointCurrent.X) &&
                                (pointCurrent1.X > pointNew.X) && (pointCurrent1.X > x_point))
                            {
                                pointNew = pointCurrent1;
                            }
                            else
                            {
                                if (start)
                                {
                                    maxBPForPoint = max_BP_prev;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //по ту границу лимит ('правая' временная позиция точки)
                    if ((((tableTemp) && (pointBP_prev >= max_BP_prev) && (pointBP_prev != 0))
                        || ((!tableTemp) && (pointBP_prev <= max_BP_prev) && (pointBP_prev != 0))))
                    {
                        //перебираем точки для достижения
                        pointCurrent = findPoint(index, systBP,
                            pointCurrent, maxBPForPoint, 0, true);

                        pointNew = pointCurrent;
                    }
                }

                return pointNew;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// поиск последней корректной точки, начиная с индекса и назад
        /// </summary>
        /// <param name="index">индекс, с которого начинается поиск</param>
        /// <returns>найденная точка</returns>
        private MeasPoint getRealMeasPoint(int index)
        {
            MeasPoint returnValue = null;
            try
            {
                do
                {
                    if (index >= 0)
                    {
                        returnValue = m_BPlist.ElementAtOrDefault(index);
                    }

                    index--;

                    // Returns the nearest good, untagged point at or before index. If there is
                    // none, it returns the element at index 0 even when that one is bad. Any
                    // exception keeps the last value read.
                    if ((returnValue.ErrorCode == 0) && (!returnValue.Tag))
                    {
                        break;
                    }
                }
                //анализ до 1ой точки
                while (index >= 0);
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// точка области для измерения
        /// </summary>
        /// <param name="index">индекс точки</param>
        /// <returns>точка области</returns>
        private PointD getRealPoint(int index, MeasPoint point, bool systBP, bool goodBP, int MaxBP)
        {
            bool day_flag = true;
            int pointBP = 0;
            int pointBP_prev = 0;
            int max_BP_prev = 0;
            int MaxBP_temp = 0;
            PointD pointReturn = new PointD();
            MeasPoint lastRealPoint = new MeasPoint();
            try
            {
                // At index 0 there is no previous point, so the caller's limit stands in as the
                // previous limit.
                max_BP_prev = MaxBP;
                if (index > 0)
                {
                    //если это граница, то эта одновременно и конечная точка
                    lastRealPoint = getRealMeasPoint(index - 1);
                    if (lastRealPoint != null)
                        getPoint(systBP, lastRealPoint, out pointBP_prev, out max_BP_prev, out day_flag);
                }

                double x_point = (double)new XDate(point.MeasDateTime);
                getPoint(systBP, point, out pointBP, out MaxBP_temp, out day_flag);
                //точка превышения
                PointD pointCurrent = new PointD(x_point, pointBP);

                //точка превышения либо максимальная точка, в случае предыдущего превышения 
                PointD pointNew = pointCurrent;
                PointD pointCurrent_temp;
                if (max_BP_prev != MaxBP_temp)
                {
                    //по 'левую' границу лимит ('левая' временная позиция точки)
                    if (((goodBP) && (pointBP > MaxBP_temp))
                        || ((!goodBP) && (pointBP < MaxBP_temp)))
                    {
                        Double x_posit = getLimitXPoint(point, day_flag, false);

                        pointNew = findPoint(index, systBP, pointCurrent, 0, x_posit, false);

                        //перебираем точки для достижения
                        pointCurrent_temp = findPoint(index, systBP,
                            pointCurrent,
                            MaxBP_temp, 0, true);

                        double x_last = (double)new XDate(lastRealPoint.MeasDateTime);

                        if ((pointCurrent_temp.X < pointCurrent.X) && (pointCurrent_temp.X > pointNew.X)
                            && (pointCurrent_temp.X > x_last))
                        {
                            pointNew = pointCurrent_temp;
                        }
                    }
                }
                else
                {
                    //по ту границу лимит
                    if (((goodBP) && (pointBP > MaxBP_temp))
                        || ((!goodBP) && (pointBP < MaxBP_temp)))
                    {
                        //перебираем точки для достижения
                        pointNew = findPoint(index, systBP,
                            pointCurrent, MaxBP_temp, 0, true);
                    }
                }


                return pointReturn = pointNew;
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// определитель день или ночь для точки, либо нет
        /// </summary>
        /// <param name="point">точка</param>
        /// <returns>день или ночь</returns>
        private bool getDayNight(MeasPoint point)
        {
            bool flag_day = false;

            try
            {
                // Night here is the closed interval from asleep to awake. When awake precedes
                // asleep, no time lies in it and every point counts as day.
                if ((point.MeasDateTime >= m_date_time_asleep)
                    && (point.MeasDateTime <= m_date_time_awake))
                {
                    flag_day = false;
                }
                else
                {
                    flag_day = true;
                }
            }
            catch (Exception m)
            {
                throw m;
            }
            return flag_day;
        }

        /// <summary>
        /// определитель точки года, начало которой день ночь, ночь день в графиках демонстрации
        /// распределения точек
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="flag_day">сейчас день или ночь</param>
        /// <param name="start">точка начала области или нет</param>
        /// <returns>точка оси x</returns>
        private double getLimitXPoint(MeasPoint point, bool flag_day, bool start)
        {
            double x = 0;
            try
            {
                DateTime day_night = getDayNight(point, flag_day, start);

                // Zero means the boundary is not strictly inside (m_begin, m_end), and callers
                // treat 0 as "no boundary". This is unambiguous, since the XDate of any real
                // measurement time is above zero.
                if ((m_begin.MeasDateTime < day_night)
                    && (day_night < m_end.MeasDateTime))
                {
                    x = (double)new XDate(day_night);
                }
            }
            catch (Exception m)
            {
                throw m;
            }
            return x;
        }

        /// <summary>
        /// найти следующую точку, которая пердставлена ближайшим условием пересечения границ
        /// </summary>
        /// <param name="index">находится относительно какой точки максимума или минимума</param>
        /// <param name="systBP">точка превышения над систолическим или днастолической границей значения давления</param>
        /// <param name="pp">исходная точка, базовое значение для вытечающего значения (импользуется,
        /// когда изменяется 1 значение, а другое только присоединяется)</param>
        /// <param name="y">значение 'базовой' точки</param>
        /// <param name="x">значение 'добавляемой' точки</param>
        /// <param name="xpoint">какая точка вычеисляется через значение, истинно 'y', ложно 'x'</param>
        /// <returns>полученная точка</returns>
        private PointD findPoint(int index, bool systBP, PointD pp, int y, double x, bool xpoint)
        {
            PointD one = new PointD();
            PointD two;
            PointD reult = new PointD();
            two = new PointD();
            try
            {
                two = pp;
                if (index > 0)
                {
                    do
                    {
                        // Steps back over erroneous or tagged points to the nearest good earlier
                        // one, then intersects the line through it and pp. If xpoint is true, the
                        // result is the x where that line reaches y; otherwise it is the y at x.
                        MeasPoint pointS = m_BPlist.ElementAtOrDefault(index - 1);
                        if (pointS != null)
                        {
                            if ((pointS.ErrorCode != 0) || (pointS.Tag))
                            {
                                index--;
                            }
                            else
                            {

                                one.X = (double)new XDate(pointS.MeasDateTime);

                                if (systBP)
                                {
                                    one.Y = pointS.BPSystolic;
                                }
                                else
                                {
                                    one.Y = pointS.BPDiastolic;
                                }

                                if (xpoint)
                                {
                                    reult = findXPoint(one, two, y);
                                }
                                else
                                {
                                    reult = findYPoint(one, two, x);
                                }
                                break;
                            }
                        }
                    }
                    while (index>0);

                    // A (0,0) result means no intersection could be computed, so pp itself is
                    // used.
                    if ((reult.X == 0) && (reult.Y == 0))
                    {
                        reult = two;
                    }
                }
                else
                {
                    // Index 0 has no earlier point, so the vertex keeps pp's x and takes y.
                    reult.X = two.X;
                    reult.Y = y;
                }
            }
            catch (Exception m)
            {
                throw m;
            }
            return reult;
        }

        /// <summary>
        /// определитель день или ночь для точки, а также увелчение ее возвращаемой вринноси
        /// на 24 часа
        /// </summary>
        /// <param name="point">точка</param>
        /// <param name="flag_day">сейчас день или ночь</param>
        /// <param name="start">точка начала области или нет</param>
        /// <returns>день или ночь и сдвиг на 24 часа если переход через зонуто</returns>
        private DateTime getDayNight(MeasPoint point, bool flag_day, bool start)
        {
            DateTime x = point.MeasDateTime;
            DateTime dt_secait;
            try
            {
                if (flag_day)
                {
                    x = m_date_time_awake;
                }
                else
                {
                    x = m_date_time_asleep;
                }
                

                // The boundary returned is awake or asleep as set by initDateTime. If it lies
                // after the point (and this is not an area start), or after the last counted
                // point, it is moved one day back, but only if that still lies after the first
                // list element. Example: awake day 2 07:00, point day 1 09:00, record from day 1
                // 06:00 gives day 1 07:00.
                if ((x > point.MeasDateTime && !start) || x > m_BPlist.ElementAtOrDefault(m_meas_count-1).MeasDateTime)
                {
                    dt_secait = x;
                    dt_secait = dt_secait.Subtract(TimeSpan.FromDays(1));
                    if (m_BPlist.ElementAtOrDefault(0).MeasDateTime < dt_secait)
                    {
                        x = dt_secait;
                    }
                }

            }
            catch (Exception m)
            {
                throw m;
            }
            return x;
        }

        /// <summary>
        /// метод, вычисляющий максимальные значения для систолического, диастолического, сердечного ритмов
        /// </summary>
        /// <param name="maxBPSys">метка числа, максимального значения систолического давления		</param>
        /// <param name="maxBPDia">метка числа, минимального значения диастолического давления		</param>
        /// <param name="maxHR">метка числа, максимального значения сердечного ритма					</param>
        private void findMaxValues(ref int maxBPSys, ref int maxBPDia, ref int maxHR)
        {
            int systolic;
            int diastolic;
            //очередной диастолический лимит
            int max_sys_dia_temp;
            bool day_flag = false;
            // maxHR is not reset here, so the caller's starting value takes part in the maximum.
            // The whole list is scanned, not only the first m_meas_count points. With no good
            // point, the systolic and diastolic maxima stay 0.
            maxBPSys = 0;
            maxBPDia = 0;

            try
            {
                for (int i = 0; i < m_BPlist.Count; ++i)
                {
                    MeasPoint point = m_BPlist.ElementAtOrDefault(i);
                    if (point != null)
                    {
                        if ((point.ErrorCode == 0) && (!point.Tag))
                        {
                            getPoint(true, point, out systolic, out max_sys_dia_temp, out day_flag);
                            getPoint(false, point, out diastolic, out max_sys_dia_temp, out day_flag);

                            if (systolic > maxBPSys)
                            {
                                maxBPSys = systolic;
                            }

                            if (diastolic > maxBPDia)
                            {
                                maxBPDia = diastolic;
                            }

                            if (point.HR > maxHR)
                            {
                                maxHR = point.HR;
                            }
                        }
                    }
                }

                roundValue(ref maxBPSys);
                roundValue(ref maxBPDia);
                roundValue(ref maxHR);
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// метод, вычисляющий минимальные значения для систолического, диастолического, сердечного ритмов
        /// </summary>
        /// <param name="minBPSys">метка числа, минимального значения систолического давления		</param>
        /// <param name="minBPDia">метка числа, минимального значения диастолического давления		</param>
        /// <param name="minHR">метка числа, минимального значения сердечного ритма					</param>
        private void findMinValues(ref int minBPSys, ref int minBPDia, ref int minHR)
        {
            int systolic;
            int diastolic;
            //очередной диастолический лимит
            int max_sys_dia_temp;
            bool day_flag = false;
            // Starting at 400 means that, with no good untagged point, all three minima come back
            // as 400. The Y axis minimum then becomes 390 or a lower diastolic limit.
            minBPSys = 400;
            minBPDia = 400;
            minHR = 400;

            try
            {
                for (int i = 0; i < m_BPlist.Count; ++i)
                {
                    MeasPoint pointKeeper = m_BPlist.ElementAtOrDefault(i);
                    if ((pointKeeper != null) && (pointKeeper.ErrorCode == 0) && (!pointKeeper.Tag))
                    {
                        getPoint(true, pointKeeper, out systolic, out max_sys_dia_temp, out day_flag);
                        getPoint(false, pointKeeper, out diastolic, out max_sys_dia_temp, out day_flag);

                        if (systolic < minBPSys)
                        {
                            minBPSys = systolic;
                        }

                        if (diastolic < minBPDia)
                        {
                            minBPDia = diastolic;
                        }

                        if (pointKeeper.HR < minHR)
                        {
                            minHR = pointKeeper.HR;
                        }
                    }
                }
                
                roundValue(ref minBPSys);
                roundValue(ref minBPDia);
                roundValue(ref minHR);
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// вычисляет округленное значение для данного аргумента
        /// </summary>
        /// <param name="BPValue">подлежащее округлению число									</param>
        private void roundValue(ref int BPValue)
        {
            int t = BPValue / 10;
            double d = BPValue % 10;
            int  t10 = t * 10;

            // Rounds to the nearest ten. A last digit of 5 goes down because Math.Round rounds 0.5
            // to the even 0. Examples: 137 becomes 140, 135 becomes 130, 134 becomes 130.
            BPValue = (int)(System.Math.Round(d / 10) * 10 + t10);
        }

        /// <summary>
        /// расчет x точки через двух других
        /// </summary>
        /// <param name="one">первая точка				</param>
        /// <param name="two">вторая точка				</param>
        /// <param name="MaxBP">ордината						</param>
        /// <returns>полученное решение				</returns>
        private PointD findXPoint(PointD one, PointD two, int MaxBP)
        {
            double a = 0;
            double c = 0;

            PointD returnValue = new PointD(0, MaxBP);
            find_a_c(ref a, ref c, one, two);
            // A flat or vertical segment leaves a at 0, so the returned X is 0. Comparisons
            // against earlier x positions then reject it.
            if (a != 0)
            {
                returnValue.X = (returnValue.Y - c) / a;
            }
            return returnValue;
        }

        /// <summary>
        /// расчет y точки через двух других
        /// </summary>
        /// <param name="one">первая точка				</param>
        /// <param name="two">вторая точка				</param>
        /// <param name="x">абцисса						</param>
        /// <returns>полученное решение				</returns>
        private PointD findYPoint(PointD one, PointD two, double x)
        {
            double a = 0;
            double c = 0;

            PointD returnValue = new PointD(x, 0);
            find_a_c(ref a, ref c, one, two);
            // If the two points share X, a and c stay 0 and the result is (x, 0).
            returnValue.Y = ((a * returnValue.X) + c);
            return returnValue;
        }

        /// <summary>
        /// коэффициенты уравнения прямой через две точки
        /// </summary>
        /// <param name="a">наклон									</param>
        /// <param name="c">смещение									</param>
        /// <param name="one">первая точка			</param>
        /// <param name="two">вторая точка			</param>
        private void find_a_c(ref double a, ref double c, PointD one, PointD two)
        {
            // Line y = a*x + c through both points. Example: (0,100) and (2,120) give a = 10, c =
            // 100. Equal X leaves a and c as passed in.
            double denom = one.X - two.X;
            if (denom != 0)
            {
                a = (one.Y - two.Y) / denom;
                c = one.Y - a * one.X;
            }
        }

        /// <summary>
        /// выявить пробелы в нормальных точках
        /// </summary>
        private void initFlagNight()
        {
            bool flag_day;
            int pointBP = 0;
            int max_BP = 0;

            MeasPoint point_temp = null;
            MeasPoint point_point = null;
            // The gap markers are reset on every draw; DEFAULTDATETIME means no gap.
            delay_start = Common.DEFAULTDATETIME;
            delay_end = Common.DEFAULTDATETIME;

            try
            {
                if (m_BPlist.ElementAtOrDefault(0) == null)
                {
                    return;
                }

                // The scan stops, setting m_flag_night, at the first point of any kind that
                // getPoint places at night. Before that, a bad or tagged point that is earlier
                // than both awake and asleep and follows a good point becomes delay_start; a later
                // one overwrites an earlier one.
                for (int i = 0; i < m_BPlist.Count; ++i)
                {
                    point_temp = m_BPlist.ElementAtOrDefault(i);

                    // The previous point is read only from i = 2 on, so a bad point at index 1
                    // never starts a gap.
                    if (i - 1 > 0)
                        point_point = m_BPlist.ElementAtOrDefault(i - 1);

                    if (point_temp != null)
                    {
                        flag_day = true;
                            getPoint(true, point_temp, out pointBP, out max_BP, out flag_day);

                        if (!flag_day)
                        {
                            m_flag_night = true;
                            break;
                        }

                        if ((point_temp.ErrorCode != 0) || (point_temp.Tag))
                        {
                            if (point_temp.MeasDateTime < m_date_time_awake)
                                if (point_temp.MeasDateTime < m_date_time_asleep)
                                    if (point_point != null)
                                        if ((point_point.ErrorCode == 0) && (!point_point.Tag))
                                            delay_start = point_temp.MeasDateTime;
                        }
                    }
                }
            }
            catch (Exception m)
            {
                throw m;
            }
        }
    }
}
