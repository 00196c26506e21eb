/*
 * Wraps a System.Diagnostics TraceSource whose only listener writes to a text file in a
 * "TracesLog" folder under the system temp directory. Each instance numbers its events with
 * TraceCounter. The plain TraceEvent and TraceData methods first add one and then use the new
 * number, while the Continue methods reuse the current number, so follow-up lines share the id of
 * the event before them. CloseTrace flushes and closes the source, and the indentation methods
 * change the file listener.
 */
using System;
using System.Diagnostics;
using System.IO;

using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Helpers
{
	public class TraceHelper
	{
		#region Properties
		/// <summary>
		/// This is a static flag that the type initializer sets to true, and it is shared by every
		/// instance.
		/// </summary>
		public static bool IsTracingActive;

		/// <summary>
		/// Set only in the constructor, so it is never null after construction.
		/// </summary>
		private readonly TraceSource m_activeTraceSource;

		public     int     TraceCounter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		/// <summary>
		/// Works out the folder again on every read and creates it if missing. If creation fails,
		/// it throws an Exception that names the folder and keeps the original error as its inner
		/// exception.
		/// </summary>
		private string TracesFolderPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				string folder = Path.Combine(Path.GetTempPath(), @"TracesLog");
				if (!Directory.Exists(folder))
				{
					try
					{
						Directory.CreateDirectory(folder);
					}
					catch (Exception ex)
					{
						throw new Exception("The traces files folder \"" + folder + "\" cannot be generated! Reason: " + ex.Message, ex);
					}
				}
				return folder;
			}
		}
		#endregion

		#region Initialization
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TraceHelper()
		{
			IsTracingActive = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TraceHelper(string traceSourceName, string textListenerFilename, SourceLevels sourceLevels = SourceLevels.All)
		{
			var stamp = DateTime.Now.ToString(@"yyyy.MM.dd_HH.mm.ss");
			// The file is named stamp_listenerName_sourceName.txt, and the stamp is accurate to
			// the second.
			var fullPath = Path.Combine(TracesFolderPath, stamp + @"_" + textListenerFilename + @"_" + traceSourceName + @".txt");
			m_activeTraceSource = new TraceSource(traceSourceName) { Switch = new SourceSwitch(traceSourceName + @"_Source-Switcher") };
			// The switch level filters which event types reach the listener. The default, All,
			// lets every event through.
			m_activeTraceSource.Switch.Level = sourceLevels;

			// Removing the default listener first means output goes only to the file, and that
			// file listener is at index 0.
			m_activeTraceSource.Listeners.Clear();
			m_activeTraceSource.Listeners.Add(new TextWriterTraceListener(fullPath));

			// Starts at -1 so that the first numbered call moves it to 0.
			TraceCounter = -1;
		} 
		#endregion

		#region Trace Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceEvent(TraceEventType eventType, string message = null)
		{
			// For example, TraceEvent, then TraceEventContinue, then TraceEvent gives ids 0, 0 and
			// 1.
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceEvent(eventType, ++TraceCounter, message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceEvent(TraceEventType eventType, string format, params object[] args)
		{
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceEvent(eventType, ++TraceCounter, format, args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceEventContinue(TraceEventType eventType, string message = null)
		{
			// Does not change the counter. If called before any numbered event, it uses id -1.
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceEvent(eventType, TraceCounter, message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceEventContinue(TraceEventType eventType, string format, params object[] args)
		{
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceEvent(eventType, TraceCounter, format, args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceData(TraceEventType eventType, object data)
		{
			// Uses its own number, just like TraceEvent.
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceData(eventType, ++TraceCounter, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceData(TraceEventType eventType, params object[] data)
		{
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceData(eventType, ++TraceCounter, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceDataContinue(TraceEventType eventType, object data)
		{
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceData(eventType, TraceCounter, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TraceDataContinue(TraceEventType eventType, params object[] data)
		{
			if (m_activeTraceSource != null)
				m_activeTraceSource.TraceData(eventType, TraceCounter, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseTrace()
		{
			// The buffered text is flushed before the listeners are closed.
			m_activeTraceSource.Flush();
			m_activeTraceSource.Close();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IncreazeIndentation()
		{
			// Listeners[0] is the file listener added in the constructor, because Clear removed
			// all the others.
			m_activeTraceSource.Listeners[0].IndentLevel++;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DecreazeIndentation()
		{
			m_activeTraceSource.Listeners[0].IndentLevel--;
		}
		#endregion
	}
}
