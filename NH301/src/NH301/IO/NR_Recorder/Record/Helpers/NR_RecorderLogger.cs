/*
 * Static logger that writes text files into a per-run folder under the relative "SavedLogSessions"
 * directory. InitSession must run once with a non-empty name before anything is written, because
 * every store goes through CanStore, which needs IsLoggingActive. Callers can gather lines in
 * named in-memory collections and write them later with StoreNamedCollection, or write a
 * collection, an object or a formatted line directly. Each write opens the file in append mode
 * through AddLogToCollection, which writes the header only the first time this process uses a
 * given path. StopLogging and RestartLogging switch output off and on but keep all the state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Helpers
{
	public static class NR_RecorderLogger
	{
		/// <summary>
		/// This is a relative path, so the session folders are created under the process's current
		/// working directory.
		/// </summary>
		private static readonly string m_sessionsLocation;

		/// <summary>
		/// Holds the markers " 0 " to " 19 " that ParseFormattingString splits on. It stays null
		/// until InitSession runs.
		/// </summary>
		private static string[] m_formatStringsSeparators;
		/// <summary>
		/// Set once and never cleared, so only one session folder is ever set up per process.
		/// </summary>
		private static bool     m_isLoggingInitialized = false;

		/// <summary>
		/// Full paths of the files already opened in this session. A path found here gets no second
		/// header, and the match ignores case.
		/// </summary>
		private static List<string> m_logFilesCollection;

		/// <summary>
		/// Named line buffers. Lines added to a name stay there until ClearNamedCollection empties
		/// it, even after being stored.
		/// </summary>
		private static Dictionary<string, List<string>> m_collectionOfLogCollections;
		#region Properties
		/// <summary>
		/// Every public write method depends on this flag. It is false until InitSession succeeds.
		/// </summary>
		public   static bool    IsLoggingActive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}


		/// <summary>
		/// Until InitSession runs, this holds the bare base folder.
		/// </summary>
		public   static string  CurrentSessionFolderName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		static NR_RecorderLogger()
		{
			m_sessionsLocation = @"SavedLogSessions";

			CurrentSessionFolderName = m_sessionsLocation;

			IsLoggingActive = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitSession(string currentLoggingSessionSubfolderName)
		{
			if (m_isLoggingInitialized)
				return;

			if (String.IsNullOrEmpty(currentLoggingSessionSubfolderName))
				return;

			// Prefixes a timestamp accurate to the second, then the session name with invalid path
			// characters turned into '_'. CreateDirectory also creates "SavedLogSessions" if it
			// does not exist yet.
			CurrentSessionFolderName = Path.Combine(m_sessionsLocation, DateTime.Now.ToString(@"yyyy.MM.dd_HH.mm.ss") + @"_" + MakeLegalFolderOrFileName(currentLoggingSessionSubfolderName, true));
            Directory.CreateDirectory(CurrentSessionFolderName);

			var lst = new List<String>();
			// Builds 20 markers, so a format string can use numbered markers from 0 to 19 only.
			for (int i = 0; i < 20; i++)
			{
				lst.Add(" " + i + " ");
			}
			m_formatStringsSeparators = lst.ToArray();

			m_logFilesCollection = new List<string>();

			m_collectionOfLogCollections = new Dictionary<string, List<string>>();

			m_isLoggingInitialized = true;

			IsLoggingActive = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StopLogging()
		{
			IsLoggingActive = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RestartLogging()
		{
			// Turns output back on only if InitSession has already succeeded, so this can't
			// activate logging that was never set up.
			IsLoggingActive = m_isLoggingInitialized;
		}

		#region Data Storage Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClearNamedCollection(string collectionName)
		{
			if (!IsLoggingActive)
				return;

			if (String.IsNullOrEmpty(collectionName))
				return;

			// A name that was never used, or output called before InitSession, does nothing and
			// does not throw.
			if (m_collectionOfLogCollections == null ||
				!m_collectionOfLogCollections.ContainsKey(collectionName) ||
				m_collectionOfLogCollections[collectionName] == null)
				return;

			m_collectionOfLogCollections[collectionName].Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddFormatedStringToNamedCollection(string collectionName, string delimiter, params object[] parameters)
		{
			if (!IsLoggingActive)
				return;

			if (parameters == null || parameters.Length == 0)
				return;

			if (String.IsNullOrEmpty(collectionName))
				return;

			// Collections are created on first use, so no separate registration step is needed.
			if (!m_collectionOfLogCollections.ContainsKey(collectionName))
				m_collectionOfLogCollections.Add(collectionName, new List<string>());

			var sb = new StringBuilder();
			// Joins the parameters with the delimiter. For ("a", 1, 2.5) and "," the line is
			// "a,1,2.5". With a single parameter the loop does not run and only that value is
			// added.
			for (int i = 0; i < parameters.Length - 1; i++)
			{
				sb.Append(parameters[i].ToString());
				sb.Append(delimiter);
			}
			sb.Append(parameters[parameters.Length - 1].ToString());
			m_collectionOfLogCollections[collectionName].Add(sb.ToString());

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StoreNamedCollection(string subFoldername, string fileName, string fileHeader, string collectionName, string lineDelimiter = "")
		{
			if (!IsLoggingActive)
				return;

			// The test is wrapped in a delegate so that CanStore runs it only after the active
			// flag and the file name have passed.
			var otherTest = new Func<bool>(() => { return (m_collectionOfLogCollections != null && m_collectionOfLogCollections.ContainsKey(collectionName) && m_collectionOfLogCollections[collectionName] != null); });
			if (!CanStore(fileName, otherTest))
				return;

			// The buffer is written but not emptied, so storing the same collection twice appends
			// its lines again.
			using (var sw = File.AppendText(AddLogToCollection(subFoldername, fileName, fileHeader)))
			{
				foreach (var item in m_collectionOfLogCollections[collectionName])
				{
					sw.WriteLine(item.ToString());
					// The delimiter line is written after every item, including the last one.
					if (!String.IsNullOrEmpty(lineDelimiter))
						sw.WriteLine(lineDelimiter);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StoreCollection(string subFoldername, string fileName, string fileHeader, IEnumerable array, string delimiter = "")
		{
			if (!IsLoggingActive)
				return;

			var otherTest = new Func<bool>(() => { return (array != null); });
			if (!CanStore(fileName, otherTest))
				return;

			using (var sw = File.AppendText(AddLogToCollection(subFoldername, fileName, fileHeader)))
			{
				foreach (var item in array)
				{
					sw.WriteLine(item.ToString());
					if (!String.IsNullOrEmpty(delimiter))
						sw.WriteLine(delimiter);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StoreObjectData(string subFoldername, string fileName, string fileHeader, object obj)
		{
			if (!IsLoggingActive)
				return;

			var otherTest = new Func<bool>(() => { return (obj != null); });
			if (!CanStore(fileName, otherTest))
				return;

			using (var sw = File.AppendText(AddLogToCollection(subFoldername, fileName, fileHeader)))
			{
				sw.WriteLine(obj.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StoreFormattedLine(string subFoldername, string fileName, string fileHeader, String formatLine, params object[] parameters)
		{
			// This method does not check IsLoggingActive itself. It relies on CanStore, which
			// checks it first.
			var otherTest = new Func<bool>(() => { return (parameters != null && parameters.Length > 0); });
			if (!CanStore(fileName, otherTest))
				return;

			var formattedLine = ParseFormattingString(formatLine, parameters);

			using (var sw = File.AppendText(AddLogToCollection(subFoldername, fileName, fileHeader)))
			{
				sw.WriteLine(formattedLine);
			}
		}


		#endregion

		#region Helper Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string FindLogFileInCollection(string filePath)
		{
			// Returns null when the path is not listed, and the caller checks for that with
			// IsNullOrEmpty.
			return m_logFilesCollection.Find(s => String.Compare(s, filePath, true) == 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string AddLogToCollection(string subFoldername, string fileName, string fileHeader)
		{
			// Folder names are cleaned with the path-invalid set, which does not include '\' or
			// '/', so a subfolder name such as "a\b" creates nested folders.
			var legalFoldername = String.IsNullOrEmpty(subFoldername) ? "" : MakeLegalFolderOrFileName(subFoldername, true);
			if (!String.IsNullOrEmpty(subFoldername))
			{
				Directory.CreateDirectory(Path.Combine(CurrentSessionFolderName, legalFoldername));
			}

			// When there is no subfolder, combining with "" places the file directly in the
			// session folder. File names are cleaned with the stricter file-name set, so
			// separators in them become '_'.
			var filePath = Path.Combine(CurrentSessionFolderName, legalFoldername, MakeLegalFolderOrFileName(fileName));
			if (!String.IsNullOrEmpty(FindLogFileInCollection(filePath)))
				return filePath;

			// The path is recorded before the header is written, so later calls to the same file
			// skip the header.
			m_logFilesCollection.Add(filePath);
			if (!String.IsNullOrEmpty(fileHeader))
			{
				using (var sw = File.AppendText(filePath))
				{
					sw.WriteLine(fileHeader);
				}
			}
			return filePath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ParseFormattingString(string formatLine, object[] parameters)
		{
			int i = 0;
			var sb = "";
			// Pieces are used in the order they appear, not by the number in the marker. For "x 0
			// y 1 " and the values (5, 6), the split gives "x", "y" and "", so the result is
			// "x5y6". Any text after the last piece used is dropped, and extra values get " " in
			// front of them.
			var handlers = formatLine.Split(m_formatStringsSeparators, StringSplitOptions.None);
			foreach (var item in parameters)
			{
				var phrase = @" ";
				if (handlers != null && handlers.Length > 0)
				{
					if (i < handlers.Length)
						phrase = handlers[i++];
				}
				sb += phrase + item.ToString();
			}
			return sb;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string MakeLegalFolderOrFileName(string originalFileOrFolderName, bool isFolder = false)
		{
			// A null or empty name becomes "".
			if (String.IsNullOrEmpty(originalFileOrFolderName))
				return @"";

			var retVal = originalFileOrFolderName;
			var invalidChars = isFolder ? Path.GetInvalidPathChars() : Path.GetInvalidFileNameChars();
			foreach (var item in invalidChars)
			{
				retVal = retVal.Replace(item, '_');
			}
			return retVal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CanStore(string fileName, Func<bool> otherTest)
		{
			if (!IsLoggingActive)
				return false;

			if (String.IsNullOrEmpty(fileName))
				return false;

			// The caller's own test runs last. A null test counts as passed.
			if (otherTest != null && !otherTest())
				return false;

			return true;
		} 
		#endregion
	}
}
