/*
 * Polls a data directory on a timer and imports the first readable file whose name starts with the
 * device token. Each timer tick calls TriggerImport, which starts a new thread running
 * InProcessImportFiles unless IsImporting is already set. Import lists the candidate files and
 * reads each one through TryReadFile, which checks the receiver and sender IDs against Settings.
 * When a file is read, Import stops the timer and passes the findings to
 * DataHandlers.ImportCompleteRaise, whose return value decides whether the file is deleted. Errors
 * on the worker thread are wrapped as GDTException and reported through ErrorHandlers instead of
 * being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using QUADEBEX.Data;
using QUADEBEX.Handlers;

namespace QUADEBEX.IO
{
    public static class ImportManager
    {
        /// <summary>
        /// Set by the worker thread while Import runs and cleared in its finally block, so a failed
        /// import does not block later ticks.
        /// </summary>
        internal static bool IsImporting=false;
        private static DispatcherTimer Timer;

        /// <summary>
        /// The static constructor runs before any member is first used, so Timer already exists
        /// when Start or Stop is called.
        /// </summary>
        static ImportManager()
        {
            CreateTimer();
        }

        private static void CreateTimer()
        {
            Timer = new DispatcherTimer();
            // A DispatcherTimer created this way belongs to the creating thread's dispatcher, so
            // this lowers the priority of whichever thread first touched ImportManager.
            Timer.Dispatcher.Thread.Priority = ThreadPriority.Lowest;
            Timer.Tick += new EventHandler(TimerTicked);
            // The interval is read once, when the class is initialized, so later changes to the
            // setting have no effect on the running timer.
            Timer.Interval = TimeSpan.FromSeconds(Settings.ImportScanPerioudInSeconds);
        }

        public static void Stop()
        {
            // Checking IsEnabled makes repeated Stop or Start calls harmless.
            if (Timer.IsEnabled)
            {
                Trace.WriteLine(Thread.CurrentThread.Name + " - Stopping the Import Service");
                Timer.Stop();
            }
        }

        public static void Start()
        {
            if (!Timer.IsEnabled)
            {
                Trace.WriteLine(Thread.CurrentThread.Name + " - Starting the Import Service");
                Timer.Start();
            }
        }

        static void TimerTicked(object sender, EventArgs e)
        {
            TriggerImport();
        }

        private static void InProcessImportFiles()
        {
            // Each trigger runs on a fresh thread, so the name is set only once per thread, and
            // the Trace lines below use it as their prefix.
            Thread.CurrentThread.Name = "Import POP Thread";
            IsImporting = true;
            try
            {
                Import();
            }
            catch (Exception ex)
            {
                // A GDTException is reported unchanged, while any other exception is wrapped as
                // Unhandled with the original kept as its inner exception.
                if (ex is GDTException)
                {
                    ErrorHandlers.GDTExceptionHandlerRaise(ex as GDTException);
                }
                else
                {
                    ErrorHandlers.GDTExceptionHandlerRaise(new GDTException(ex.Message, ex, GDTExceptionType.Unhandled));
                }
            }
            finally
            {
                IsImporting = false;
            }
        }

        internal static void TriggerImport()
        {
            if (!IsImporting)
            {
                // A foreground thread is created for each trigger, so it keeps the process alive
                // until Import returns.
                Thread thrLongRunning = new Thread(new ThreadStart(InProcessImportFiles));
                thrLongRunning.Start();
            }
        }

        public static void Import()
        {
            // The device token is checked first because GetImportFiles uses it as the file name
            // prefix.
            if (System.String.IsNullOrEmpty(Settings.EDPToken) || System.String.IsNullOrEmpty(Settings.DeviceToken))
                throw new GDTException("The EDP token or the Device token is either null or empty", null, GDTExceptionType.Critical);

            List<String> ls = GetImportFiles();
            foreach (String s in ls)
            {
                // These flags live outside the using block so the delete happens after the stream
                // is closed; FileShare.None would otherwise make File.Delete fail.
                bool shouldDelete = false;
                bool ok = false;
                // If another process holds the file, this constructor throws out of Import, and
                // the remaining files wait for the next run.
                using (FileStream fs = new FileStream(s, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    FieldsCollection findings = null;
                    bool read = false;
                    try
                    {
                        // A failed safety check arrives here as a GDTException; it is reported,
                        // read stays false, and the loop moves on to the next file.
                        read = TryReadFile(fs, out findings);
                    }
                    catch (GDTException ex)
                    {
                        ErrorHandlers.GDTExceptionHandlerRaise(ex);
                    }
                    if (read)
                    {
                        // Once a file is read, polling stops, and Start must be called again for
                        // it to resume.
                        Stop();
                        Trace.WriteLine(Thread.CurrentThread.Name + " - Validating the integrity of");
                        ok = true;
                        //raising the import complete event.
                        shouldDelete = DataHandlers.ImportCompleteRaise(findings);
                        Trace.WriteLine(Thread.CurrentThread.Name + " - Should Delete is " + shouldDelete);
                        Trace.WriteLine(Thread.CurrentThread.Name + " - Validation complete");
                    }
                }

                if (ok)
                {
                    if (shouldDelete)
                    {
                        //if the EMR process the file, then we should delete it.
                        File.Delete(s);
                        Trace.WriteLine(String.Concat(Thread.CurrentThread.Name, " - ", s, " has been deleted"));
                    }
                    // At most one file is imported per run. For example, if files A and B both
                    // match and the handler returns false for A, A is kept, B is untouched, and
                    // the next run reads A again.
                    break;
                }
            }
        }

        /// <summary>
        /// The prefix match ignores case, so the token "dev1" matches "DEV1_0001.gdt".
        /// </summary>
        internal static List<String> GetImportFiles()
        {
            List<String> Files = new List<string>();

            try
            {
                if (Settings.IsDataDirectoryReady)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(Settings.GDTDirectory);

                    foreach (FileInfo fileInfo in dirInfo.GetFiles())
                    {
                        //if the file is a valid GDT file add it to the return list
                        if (fileInfo.Name.ToLower().StartsWith(Settings.DeviceToken.ToLower()))
                        {
                            Files.Add(fileInfo.FullName);
                        }
                    }
                }
                else throw new GDTException("Data Directory not found in enough status to verify files in it", null, GDTExceptionType.Critical);
            }
            catch (Exception ex)
            {
                if (ex is GDTException) throw ex;
                throw new GDTException("Eceptio while getting the list of files to import", ex, GDTExceptionType.Unhandled);
            }
            return Files;
        }

        /// <summary>
        /// This funcion reads the content of the filestream.
        /// </summary>
        internal static bool TryReadFile(FileStream fileStream, out FieldsCollection findings)
        {
            findings = null;
            try
            {
                List<FieldsCollection> ls = Reader.ReadFile(fileStream, Settings.GDTEncoding);
                // Only the first sentence is checked and returned, and any later ones are ignored.
                // A null or empty list falls through to return false.
                if (ls != null && ls.Count > 0)
                {
                    if (IsReceiverValid(ls[0]) && IsSenderValid(ls[0]))
                    {
                        findings = ls[0];
                        return true;
                    }
                    else
                        throw new GDTException("The extracted finding has failed the safety check", null, GDTExceptionType.Debug);
                }
            }
            catch (Exception ex)
            {
                if (ex is GDTException)
                    throw ex;
                throw new GDTException("Unhandled exception", ex, GDTExceptionType.Unhandled);
            }
            return false;
        }

        internal static bool IsReceiverValid(FieldsCollection findings)
        {
            // When validation is turned off, any receiver ID passes.
            if (Settings.IsValidatingReceiverGDTID)
                return findings.GetFirstFieldValueByFK(FK.ReceiverGDTID).Equals(Settings.ReceiverGDTID);
            else return true;
        }
        internal static bool IsSenderValid(FieldsCollection findings)
        {
            if(Settings.IsValidatingSenderGDTID)
                return findings.GetFirstFieldValueByFK(FK.SenderGDTID).Equals(Settings.SenderGDTID);
            else return true;
        }
    }


}
