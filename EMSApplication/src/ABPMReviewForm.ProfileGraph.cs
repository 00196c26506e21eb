using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EMSApplication;
using ZedGraph;
using System.Drawing;
using System.Drawing.Drawing2D;
using EvdaTix;
using ECGFormats;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using NLog;

namespace EMSApplication
{
	using System.Text;

	public partial class ABPMReviewForm : Form, Interface
	{
		#region Private functions

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateGraphProfile(ZedGraphControl zgc)
		{
			int max_systolic = 0;
			int max_hr = 0;
			int max_mean = 0;
			int min_diastolic = 0;
			int min_mean = 0;
			int min_hr = 0;

			int i;
			DateTime dt = DateTime.Now;
			TimeSpan timediff;
			GraphPane myPane;
			PointPairList listHRAllpoints = new PointPairList();
			PointPairList listPointsDiaStol = new PointPairList();						
			PointPairList listPointsDia = new PointPairList();	
			int delta_axis = 0;		
			DateTime dt_end;

			try
			{
				zgc.GraphPane.CurveList.Clear();
				zgc.GraphPane.GraphObjList.Clear();		
				zgc.Invalidate();

				// The last untagged point is preferred as the end of the data.
				if (m_end_real != null)
					dt_end = m_end_real.MeasDateTime;
				else
					dt_end = m_end.MeasDateTime;
				
				myPane = zgc.GraphPane;

				findMaxBPValues(ref max_systolic, ref max_mean, ref max_hr);
				findMinBPValues(ref min_diastolic, ref min_mean, ref min_hr);

				// Set the GraphPane title	
				myPane.Chart.Fill = new Fill(System.Drawing.Color.White, System.Drawing.Color.WhiteSmoke, 45f);	
				myPane.Legend.IsVisible = false;				
				myPane.Title.Text = "";
				// x - axis																												

				myPane.XAxis.Title.Text = Program.m_FormResources.GetString("START_STOP");
				myPane.XAxis.Title.FontSpec.Size = 9;
				myPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
				myPane.XAxis.Scale.MinorUnit = DateUnit.Hour;
				myPane.XAxis.MajorGrid.DashOn = 3.0F;
				myPane.XAxis.MajorGrid.DashOff = 2.0F;
				myPane.XAxis.MinorGrid.DashOn = 2.0F;
				myPane.XAxis.MinorGrid.DashOff = 1.0F;
				myPane.YAxis.MajorGrid.DashOn = 2.0F;
				myPane.YAxis.MajorGrid.DashOff = 1.0F;
				myPane.YAxis.MinorGrid.DashOn = 2.0F;
				myPane.YAxis.MinorGrid.DashOff = 1.0F;
				myPane.XAxis.MajorGrid.Color = m_color_grid;
				myPane.YAxis.MajorGrid.Color = m_color_grid;
				myPane.XAxis.MajorGrid.PenWidth = 1.5F;
				myPane.XAxis.MinorGrid.PenWidth = 1.5F;
				myPane.YAxis.MajorGrid.PenWidth = 1.5F;
				myPane.YAxis.MinorGrid.PenWidth = 1.5F;
				myPane.XAxis.MajorGrid.IsVisible = true;
				myPane.YAxis.MajorGrid.IsVisible = true;
				myPane.XAxis.Scale.FontSpec.Size = 11;
				myPane.XAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Black;
				myPane.XAxis.Scale.MinorStep = 1;
				myPane.XAxis.Scale.MajorStep = 1; 
				myPane.XAxis.Type = AxisType.Date;
				myPane.XAxis.Scale.Format = "dd/MM/yy HH:mm";

				// The span uses m_end, not m_end_real. Over 2 whole days the ticks switch from
				// hours to days.
				timediff = m_end.MeasDateTime.Subtract(m_begin.MeasDateTime);

				if (timediff.Days > 2)
				{
					myPane.XAxis.Scale.MajorUnit = DateUnit.Day;
					myPane.XAxis.Scale.MinorUnit = DateUnit.Day;
					myPane.XAxis.Scale.Format = "dd/MM/yy HH";	
					myPane.XAxis.Scale.MinorStep = 1;
					myPane.XAxis.Scale.MajorStep = 1;
					myPane.XAxis.Title.Text += "\n" + Program.m_FormResources.GetString("ADVANCE");
				}

				// 20 minutes before the start of the test
				myPane.XAxis.Scale.Min = new XDate(m_begin.MeasDateTime.Subtract(new System.TimeSpan(0, 20, 0)));

				// 6 hours from the start of the test
				dt = m_begin.MeasDateTime;
				
				// The axis always covers at least 6 hours from the first point. A later end gets
				// 14 minutes of margin, e.g. a start at 08:00 and an end at 06:00 next day give
				// 07:40 to 06:14.
				TimeSpan hours = new TimeSpan(6, 0, 0);
				dt = dt.Add(hours);

				myPane.XAxis.Scale.Max = new XDate(dt);

				if (dt_end > dt)
				{
					myPane.XAxis.Scale.Max = new XDate(dt_end.Add(new TimeSpan(0, 14, 0)));

					if (timediff.Days > 2)
					{
						myPane.XAxis.Scale.Max = new XDate(dt_end.Add(new TimeSpan(1, 0, 0)));
					}
				}

				Graphics graph = this.CreateGraphics();

				var Yaxe = myPane.YAxis;
				var Y2axe = myPane.Y2Axis;

				Yaxe.Title.Text = Program.m_FormResources.GetString("DIASTOLIC") + "/";
				Yaxe.Title.FontSpec.Size = 9F;
				Yaxe.Title.FontSpec.FontColor = System.Drawing.Color.Red;
				// The left axis sits 50 above the right one (50-250 against 0-200), and both keep
				// a span of 200.
				Yaxe.Scale.Min = 50;
				Yaxe.Scale.Max = 250;
				Yaxe.Scale.FontSpec.Size = 11F;
				Yaxe.Scale.FontSpec.FontColor = System.Drawing.Color.Red;
				Yaxe.Scale.MinorStep = 5;
				Yaxe.Scale.MajorStep = 5;

				Y2axe.Title.Text = Program.m_FormResources.GetString("PULSE") + "/" + Program.m_FormResources.GetString("MIN");
				Y2axe.Title.FontSpec.Size = 9F;
				Y2axe.Title.FontSpec.FontColor = m_color_bp_profile_line;
				Y2axe.Scale.Min = 0;
				Y2axe.Scale.Max = 200;

				// A low heart rate drops the left axis but keeps its span, e.g. min_hr 35 gives 25
				// to 225.
				if ((min_hr - 10) <= Yaxe.Scale.Min)
				{
					int old_systolic_min = (int)Yaxe.Scale.Min;

					Yaxe.Scale.Min = min_hr - 10;
					delta_axis = old_systolic_min - (int)Yaxe.Scale.Min;
					Yaxe.Scale.Max = Yaxe.Scale.Max - delta_axis;
				}

				// A high systolic lifts both tops by the excess, e.g. max_systolic 215 raises the
				// right top to 225 and the left top by 25.
				if ((max_systolic + 10) >= Y2axe.Scale.Max)
				{
					delta_axis = max_systolic + 10 - (int)Y2axe.Scale.Max;

					Yaxe.Scale.Max = Yaxe.Scale.Max + delta_axis;
					Y2axe.Scale.Max = Y2axe.Scale.Max + delta_axis;
				}

				Y2axe.Scale.FontSpec.Size = 11F;
				Y2axe.Scale.MinorStep = 5;
				Y2axe.Scale.MajorStep = 5;
				Y2axe.Scale.FontSpec.FontColor = m_color_bp_profile_line;
				Y2axe.MajorTic.IsOpposite = false;
				Y2axe.MinorTic.IsOpposite = false;
				Y2axe.Scale.IsUseTenPower = false;
				Y2axe.IsVisible = true;
				Y2axe.MajorGrid.IsVisible = false;

				listHRAllpoints = new PointPairList();
				listPointsDiaStol = new PointPairList();				
				listPointsDia = new PointPairList();				
				
				// Indexed like the point list. Only points with a later drawable point get a
				// segment.
				LineObj[] line = new LineObj[m_graph.m_BPlist.Count];

				// nightPeriod clears the pane's objects and reads the left axis range, so it must
				// run after the axes are set and before any segment or dot is added.
				nightPeriod(myPane);

				int checker, x;
				// The count comes from m_graph.m_BPlist but the points come from m_file.BPlist.
				// ElementAtOrDefault yields null past the end, and null points are skipped.
				for (i = 0; i < m_graph.m_BPlist.Count; i++)
				{
					MeasPoint mp = m_file.BPlist.ElementAtOrDefault(i);
					MeasPoint nextmp = null;
					checker = i;
					// Only points with ErrorCode 0 and Tag false are drawn.
					if (mp != null && mp.ErrorCode == 0 && !mp.Tag)
					{
						// Finds the next drawable point for the heart rate segment. nextmp stays
						// null at the last point or when none follows.
						do
						{
							if (i >= m_graph.m_BPlist.Count - 1)
								break;
							checker++;
							if (checker < m_graph.m_BPlist.Count)
								nextmp = m_file.BPlist.ElementAtOrDefault(checker);
							else 
								nextmp = null;
						} while (nextmp != null && (nextmp.ErrorCode != 0 || nextmp.Tag)); 

						// A missing mean is estimated as diastolic plus a third of the pulse
						// pressure, in integer maths, and written back into the point, e.g. 120/80
						// gives 93.
						if (mp.Mean == 0)
						{
							mp.Mean = (ushort)(mp.BPDiastolic + (mp.BPSystolic - mp.BPDiastolic) / 3);
						}

						// With the Stack line type these values add up in AddCurve order: 93, then
						// 93-13=80, then 80+40=120. The filled band therefore runs from diastolic
						// to systolic, so the curves must keep this order.
						listHRAllpoints.Add(new XDate(mp.MeasDateTime), mp.Mean);
						listPointsDia.Add(new XDate(mp.MeasDateTime), mp.BPDiastolic - mp.Mean);
						listPointsDiaStol.Add(new XDate(mp.MeasDateTime), mp.BPSystolic - mp.BPDiastolic);
						
						if (nextmp != null)
						{
							line[i] = new LineObj(Color.Red,
								new XDate(mp.MeasDateTime),
								mp.HR,
								new XDate(nextmp.MeasDateTime),
								nextmp.HR);

							line[i].Line.Width = 1.6f;
							line[i].Line.IsAntiAlias = true;
							myPane.GraphObjList.Add(line[i]);
						}

						var mpDateTime = mp.MeasDateTime;
						// Each dot spans 5 minutes either side of the measurement and 2 units in
						// height, centred on the heart rate.
						EllipseObj point = new EllipseObj(new XDate(mpDateTime.Year,
								mpDateTime.Month,
								mpDateTime.Day,
								mpDateTime.Hour,
								mpDateTime.Minute - 5,
								mpDateTime.Second),
								mp.HR + 1,
								new XDate(mpDateTime.Year,
								mpDateTime.Month,
								mpDateTime.Day,
								mpDateTime.Hour,
								mpDateTime.Minute + 5,
								mpDateTime.Second).ToDouble() - new XDate(mpDateTime.Year,
								mpDateTime.Month,
								mpDateTime.Day,
								mpDateTime.Hour,
								mpDateTime.Minute - 5,
								mpDateTime.Second).ToDouble(),
														 2d,
														 Color.Red, // цвет линии
														 Color.Red); // цвет заливки

						point.Location.CoordinateFrame = CoordType.AxisXYScale;
						point.Tag = "HR_POINTS";
						myPane.GraphObjList.Add(point);
					}
				}

				// Each limit is raised by the gap between the two axis tops. With the default
				// scales that gap is 50, so a limit of 135 is passed as 185.
				double yAxesDistance = Yaxe.Scale.Max - Y2axe.Scale.Max;

				var BPSysDayOffset = m_file.Patient.BPSysDay + yAxesDistance;
				var BPSysNightOffset = m_file.Patient.BPSysNight + yAxesDistance;
				var BPDiaDayOffset = m_file.Patient.BPDiaDay + yAxesDistance;
				var BPDiaNightOffset = m_file.Patient.BPDiaNight + yAxesDistance;

				// Создадим кривую с сопоставимым типов - Signal XY Points. 
				// Данный тип отображения кривой поддерживается всеми типами графиков. 
				LineItem myCurve = myPane.AddCurve("HEART RATE", listHRAllpoints, Color.White, SymbolType.None);
				// Задаем ширину кривой
				myCurve.Line.Width = 1.6F;
				// Включаем режим сглаживания для кривой
				myCurve.Line.IsAntiAlias = true;

				myCurve.IsY2Axis = true;

				LineItem myCurveDia = myPane.AddCurve("DIASTOLIC", listPointsDia, m_color_bp_profile_line, SymbolType.None);
				myCurveDia.Line.Width = 1.6F;
				myCurveDia.Line.IsAntiAlias = true;
				myCurveDia.Line.Color = m_color_bp_profile_line;
				myCurveDia.IsY2Axis = true;

				LineItem myCurveDiaStol = myPane.AddCurve("DIAST-STOL", listPointsDiaStol, m_color_bp_profile_line, SymbolType.None);
				myCurveDiaStol.Line.Width = 1.6F;
				myCurveDiaStol.Line.Color = m_color_bp_profile_line;
				myCurveDiaStol.Line.IsAntiAlias = true;
				myCurveDiaStol.Line.Fill = new Fill(m_color_bp_profile, m_color_bp_profile_line, 30);
				myCurveDiaStol.IsY2Axis = true;
				

				myPane.LineType = LineType.Stack;

				m_graph.limitLineBP(myPane, BPSysDayOffset, BPSysNightOffset, BPDiaDayOffset, BPDiaNightOffset, m_color_limit_line);

				// Placed in pane fractions, so it stays at the top left whatever the axis range.
				var timeStr = new TextObj(
					string.Format(Program.m_FormResources.GetString("MONITORING_REPORT_DATE_TIME"), m_test.TestDateTime),
					0.12f,
					0.023f,
					CoordType.PaneFraction)
				{
					Location = { AlignH = AlignH.Left, AlignV = AlignV.Top },
					FontSpec = { Border = { IsVisible = false }, FontColor = Color.Black, Size = 8 }
				};
				
				myPane.GraphObjList.Add(timeStr);

				zgc.AxisChange(); 							
				zg3.Invalidate();
			}
			catch (Exception exc)
			{					
				throw exc;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nightPeriod(GraphPane pane)
		{
			double begin, times, time_begin, time_end, time_end_calc;

			int count = 1;
			int points = 0;		
			MeasPoint mp;

			PolyObj polyArea = new PolyObj();
			try
			{
				// Room for two rectangles of four corners each.
				polyArea.Points = new PointD[8];

				pane.GraphObjList.Clear();
				integratePeaksAreas.Clear();

				mp = m_graph.m_BPlist.ElementAtOrDefault(0);
				begin = (new XDate(m_end_real.MeasDateTime)).ToDouble();
				times = getLimitXPoint(m_end_real, false);
				
				time_end = time_end_calc = getLimitXPoint(m_end_real, true);
				
				// If the end comes before the start, two rectangles are drawn: from the start to
				// the last untagged point, then from the first point to the end.
				if (time_end < times)
				{
					count = 2;
					time_end = begin;
				}

				for (int i = 0; i < count; i++)
				{
					if (i == 1)
					{
						times = (new XDate(mp.MeasDateTime)).ToDouble();
						time_end = time_end_calc;
					}

					if (mp != null)
					{
						time_begin = times;

						// A zero or negative time draws nothing.
						if (time_begin > 0.0000000f && time_end > 0.0000000f)
						{
							// Both edges are clipped to the last untagged point.
							if (begin < time_begin)
								time_begin = begin;

							if (begin < time_end)
								time_end = begin;

							polyArea.Points[points++] = new PointD(time_begin, pane.YAxis.Scale.Min);
							polyArea.Points[points++] = new PointD(time_begin, pane.YAxis.Scale.Max);

							polyArea.Points[points++] = new PointD(time_end, pane.YAxis.Scale.Max);
							polyArea.Points[points++] = new PointD(time_end, pane.YAxis.Scale.Min);

							polyArea.Fill = new Fill(Color.LightGray);
							polyArea.ZOrder = ZOrder.C_BehindChartBorder;
							polyArea.Border.Color = Color.LightGray;

							integratePeaksAreas.Add(polyArea);
						}
					}
				}

				foreach (PolyObj polilinePeaks in integratePeaksAreas)
					pane.GraphObjList.Add(polilinePeaks);
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void initTimeParams()
		{
			MeasPoint mp;
			MeasPoint mpbegin = null, mpend = null, last = null;

			int i = 0;
			try
			{
				// search the first not empty value
				do
				{
					// If no point is free of errors, the last examined point is used.
					mp = m_graph.m_BPlist.ElementAtOrDefault(i++);
				} while (mp.ErrorCode != 0 && i < m_graph.m_BPlist.Count);

				if (mp == null)
					throw new Exception("BAD");

				mpbegin = mp;

				// search the last not empty value
				i = m_graph.m_BPlist.Count - 1;
				// Index 0 is never examined here, so a single-point list leaves mpend null and
				// throws.
				do
				{
					if (i < 1)
						break;

					mpend = m_graph.m_BPlist.ElementAtOrDefault(i);
					i--;
				} while (mpend.ErrorCode != 0);

				if (mpend == null)
					throw new Exception("BAD");

				i = m_graph.m_BPlist.Count - 1;
				do
				{
					if (i < 1)
						break;
					
					last = m_graph.m_BPlist.ElementAtOrDefault(i);
					i--;
				} while (last.Tag);

				m_begin = mpbegin.clone();
				m_end = mpend.clone();
				m_end_real = last.clone();

				TimeSpan timediff;
				DateTime dt;

				dt = m_end_real.MeasDateTime;
				timediff = dt.Subtract(m_begin.MeasDateTime);

				//Если длительность исследования больше 48 часов, то она принудительно приравнивается к 48 часам
				if (timediff.TotalHours > 48)
				{
					// Longer records are cut to exactly 48 hours from the start, for both end
					// points.
					dt = m_end.MeasDateTime = m_end_real.MeasDateTime = m_begin.MeasDateTime.AddDays(2);
				}
				else
				{
					// Otherwise m_end gets one hour of margin, e.g. 07:30 becomes 08:30.
					// m_end_real is left unchanged.
					dt = m_end.MeasDateTime;
					m_end.MeasDateTime = dt.AddHours(1);
				}					
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		#endregion
	}
}
