/*
 * Writes export field collections as files into a queue directory and, on a timer, moves queued
 * files into the GDT directory. The static constructor builds the timer, Initialize only forces
 * that constructor to run, and Start and Stop toggle ticking. Each tick starts a purge thread
 * unless IsExporting shows one is already running, and that thread reports failures through
 * ErrorHandlers instead of throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using QUADEBEX.Data;
using QUADEBEX.Handlers;

namespace QUADEBEX.IO
{
	public static class ExportManager
	{
		#region Fields
		/// <summary>
		/// Set by the purge thread while it runs and cleared in its finally block; PurgeExport
		/// reads it to avoid starting a second purge.
		/// </summary>
		internal static bool IsExporting;
		private static string _exportFileNameWithoutExtension;
		private static DispatcherTimer _exportPurgeDispatcherTimer;
		#endregion

		#region Properties
		/// <summary>
		/// Rebuilt on every read from current settings: the queue directory joined with the EDP and
		/// device tokens concatenated, e.g. tokens AB and 01 give a path ending in AB01.
		/// </summary>
		public static string ExportFileNameWithoutExtension {
			get {
				return Path.Combine(Settings.GDTQueueDirectory, (Settings.EDPToken + Settings.DeviceToken));
			}
		}
		#endregion

		#region Constructors
		static ExportManager()
		{
			IsExporting = false;
			_exportFileNameWithoutExtension = string.Empty;
			_exportPurgeDispatcherTimer = new DispatcherTimer();
			// DispatcherTimer binds to the dispatcher of the thread running this constructor, so
			// that thread's priority is lowered and Tick fires on it.
			_exportPurgeDispatcherTimer.Dispatcher.Thread.Priority = ThreadPriority.Lowest;
			_exportPurgeDispatcherTimer.Tick += _exportPurgeDispatcherTimer_Tick;
			// The scan period is read once here; changing the setting later does not alter the
			// interval.
			_exportPurgeDispatcherTimer.Interval = TimeSpan.FromSeconds(Settings.ExportScanPerioudInSeconds);
		}
		#endregion

		#region Public
		/// <summary>
		/// Called to trigger the ExportManager static constructor.
		/// </summary>
		public static void Initialize()
		{
		}
		#endregion

		#region Public

		private static void _exportPurgeDispatcherTimer_Tick(object sender, EventArgs e)
		{
			PurgeExport();
		}

		public static void Stop()
		{
			if(_exportPurgeDispatcherTimer.IsEnabled)
			{
				Trace.WriteLine(System.Threading.Thread.CurrentThread.Name + "::ExportManager::The '_exportPurgeDispatcherTimer has not been started.");
				_exportPurgeDispatcherTimer.Stop();
			}
		}

		public static void Start()
		{
			if(!(_exportPurgeDispatcherTimer.IsEnabled))
			{
				Trace.WriteLine(Thread.CurrentThread.Name + "::ExportManager::'_exportPurgeDispatcherTimer Started...");
				_exportPurgeDispatcherTimer.Start();
			}
		}
        #endregion

		#region Private
		/// <summary>
		/// Directs the export entry to the correct queue directory.
		/// </summary>
		/// <param name="exportFieldsCollection"> The export's <see cref="FieldsCollection">FieldsCollection</see>.</param>
		public static void ExportOrderToQueue(FieldsCollection exportFieldsCollection)
		{
			// ChangeExtension adds the dot, giving e.g. AB01.GDT.638000000000000000 in the queue
			// directory; the .GDT part is what PurgeExportQueue filters on.
			String _exportFileFullName = Path.ChangeExtension(ExportFileNameWithoutExtension, ("GDT." + DateTime.Now.Ticks.ToString()));
			Writer.WriteFile(exportFieldsCollection, _exportFileFullName, Settings.GDTEncoding);
		}

		private static void ThreadPurge(){
			try{
				Thread.CurrentThread.Name = "GDTthreadPurge";
				IsExporting = true;
				PurgeExportQueue();
			}catch(Exception e){
				// GDTExceptions are forwarded as they are and anything else is wrapped as
				// Unhandled, so no exception escapes this thread.
				if(e is GDTException)
				{
					ErrorHandlers.GDTExceptionHandlerRaise(e as GDTException);
				}
				else
				{
					ErrorHandlers.GDTExceptionHandlerRaise(new GDTException(e.Message, e, GDTExceptionType.Unhandled));
				}
			}finally{
				// Cleared even after a failure so the next tick can start a new purge.
				IsExporting = false;
			}
		}

		internal static void PurgeExport()
		{
			if(IsExporting)
			{
				return;
			}
			else
			{
				// A fresh thread per tick keeps the file moves off the timer's dispatcher thread.
				new Thread(new ThreadStart(ThreadPurge)).Start();
			}
		}


		/// <summary>
		/// Moves the first export file in the export queue to the export directory.
		/// </summary>
		/// <exception cref="GDTException(Critical)">The path to the export queue directory is invalid/unreachable.</exception>
		public static void PurgeExportQueue()
		{
			try
			{
				String _newFileName;
				if (Settings.IsDataDirectoryReady && Settings.IsQueueDirectoryReady)
				{
					DirectoryInfo _queueDirectoryInfo = new DirectoryInfo(Settings.GDTQueueDirectory);
					// Keeps files whose name has .GDT just before its last extension:
					// AB01.GDT.638... matches, AB01.GDT does not, and the comparison is
					// case-sensitive.
					FileInfo[] _queueFilesInfo = _queueDirectoryInfo.GetFiles().Where(o => Path.GetExtension(Path.GetFileNameWithoutExtension(o.Name)) == ".GDT").ToArray();
					// At most one file is moved per call: both branches leave the loop after the
					// first file, taken in the order GetFiles returns.
					foreach(FileInfo _queueFileInfo in _queueFilesInfo)
					{
						// The file keeps its name with the last extension swapped, e.g.
						// AB01.GDT.638... becomes AB01.GDT.<static>; if that target exists the
						// file stays queued for a later tick.
						if(Settings.IsUsingStaticExtension)
						{
							try{
								String _originalFullName = _queueFileInfo.FullName;
								_newFileName = Path.Combine(Settings.GDTDirectory, _queueFileInfo.Name);
								_newFileName = Path.ChangeExtension(_newFileName, ("." + Settings.StaticExtension));
								if(!File.Exists(_newFileName))
								{
									_queueFileInfo.MoveTo(_newFileName);
									Trace.WriteLine(String.Format("ExportManager::PurgeExportQueue::Moved FileInfo '{0}' to '{1}'.", _originalFullName, _newFileName));
								}
								break;
							}catch(Exception ex){
								throw new GDTException("Unable to move the export queue's staged export(s) to the main queue directory: ensure the soruce and destination directory paths are correct and have proper access rights.", ex, GDTExceptionType.Unhandled);
							}
						}
						else
						{
							// Tries .000 to .999 in order and uses the first free one, e.g. with
							// AB01.GDT.000 present the file becomes AB01.GDT.001; if all 1000 are
							// taken nothing moves.
							for(int _iterator = 0; _iterator < 1000; _iterator++)
							{
								_newFileName = Path.Combine(Settings.GDTDirectory, _queueFileInfo.Name);
								_newFileName = Path.ChangeExtension(_newFileName, ("." + string.Format("{0:000}", _iterator)));
								if(!File.Exists(_newFileName))
								{
									String _originalFullName = _queueFileInfo.FullName;
									_queueFileInfo.MoveTo(_newFileName);
									Trace.WriteLine(String.Format("ExportManager::PurgeExportQueue::Moved FileInfo '{0}' to '{1}'.", _originalFullName, _newFileName));
									return;
								}
							}
							break;
						}
					}
				}
				else
				{
					// The data directory is checked first, so when neither is ready only its
					// message is raised.
					if(!Settings.IsDataDirectoryReady)
					{
						throw new GDTException("Unable to Purge the Export Queue: the '.GDTture.Data' directory path is invalid or unreachable, and would not be created: check the directory path stored to the '.GDTture.Settings' file to ensure the path has not been changed to an unallowed location(check garlalin's test documentation for teh '.GDTture.Settings' reset function).", null, GDTExceptionType.Critical);
					}
					else if(!Settings.IsQueueDirectoryReady) {
						throw new GDTException("Unable to Purge the Export Queue: the 'GDTqueue' directory path stored to the '.GDTture.Settings' file is invalid or unreachable, and the default directory path could not be created: check the directory path stored to the '.GDTture.Settings' file to ensure the path has not been changed to an unallowed location(check garlalin's test documentation for teh '.GDTture.Settings' reset function).", null, GDTExceptionType.Critical);
					}
				}
			}
			catch(Exception _purgeException)
			{
				// GDTExceptions propagate unchanged; any other exception becomes an Unhandled
				// GDTException carrying the original as inner exception.
				if(_purgeException is GDTException)
				{
					throw _purgeException;
				}
				throw new GDTException("Unhandled GDT exception while purging the export queue.", _purgeException, GDTExceptionType.Unhandled);
			}
        }
        #endregion
    }
}
