/*
 * Runs an external converter executable on one source file and reports whether it produced a fresh
 * destination file, also returning how long the attempt took. convertFileTo builds the command
 * line through getFileArgumentsByFileType and starts the process under a per-instance lock. It
 * waits up to a timeout, closes or kills the process, then checks the exit code and the
 * destination file's last write time. Exceptions are handed to WindowsLogHelper and turned into a
 * false result.
 */
using System;

using System.Diagnostics;
using System.IO;
using System.Diagnostics.Eventing;

namespace EvdaTix
{
    public class   FileConvertorHelper
    {
        /// <summary>
        /// Guards the process run so that calls on the same instance convert one file at a time.
        /// </summary>
        object locker;
        /// <summary>
        /// Replaced on each call and kept as a field so that the finally block can read it.
        /// </summary>
        Stopwatch stopwatch;
       
        public FileConvertorHelper()
        {
            locker = new object();
        }

        public enum fileType
        {
            PDF, PNG
        }


        public bool convertFileTo(fileType fType, string convertorExePath, string sourceFilePath, string destinationFilePath, int processTimeout, out TimeSpan processTime)
        {

            try
            {
                //stopwatch measures time in 100-nanosecond
                stopwatch = new Stopwatch();
                stopwatch.Start();

                lock (locker)
                {

                    DateTime dtStart;
                   
                        Process p = new Process();
                       
                        p.StartInfo.FileName = convertorExePath;
                        // For PDF this yields, e.g., "in.docx" -o "out.pdf"; for PNG the arguments
                        // are null.
                        p.StartInfo.Arguments = getFileArgumentsByFileType(fType, sourceFilePath, destinationFilePath);
                        p.StartInfo.RedirectStandardOutput = true;
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.CreateNoWindow = true;
                        // Taken just before the process starts so that the write-time check below
                        // can reject a destination file left by an earlier run.
                        dtStart = DateTime.Now;
                        p.Start();
                        // Reads the redirected output asynchronously so that the child is not
                        // stalled by a full output pipe.
                        p.BeginOutputReadLine();

                        try
                        {
                            // Throws InvalidOperationException when the process has no graphical
                            // interface; swallowing it lets console converters go on to the timed
                            // wait.
                            p.WaitForInputIdle();
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        // The returned flag is ignored; whether or not the process finished, the
                        // next step closes or kills it.
                        p.WaitForExit(processTimeout);
                        try
                        {
                            if (!p.CloseMainWindow())
                            {
                                p.Kill();
                            }
                        }
                        catch
                        {

                        }

                    
                       
                    
                    // A nonzero code skips to the final return false.
                    if (p.ExitCode == 0)
                    {//conversion was fine
                        if (File.Exists(destinationFilePath))
                        {
                            FileInfo fi = new FileInfo(destinationFilePath);

                            // E.g. the run starts at 10:05 and the file was last written at 10:00,
                            // so the converter did not touch it and the result is false.
                            if (fi.LastWriteTime < dtStart)
                            {
                                return false;
                            }
                            else
                                return true;
                        }
                        else
                        {
                            return false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                // Logging failures are swallowed so that the caller still gets false.
                try
                {
                    WindowsLogHelper.WriteToWindowsLog(ex);
                    
                }
                catch (Exception iex)
                {
                }
                return false;
            }
            finally
            {
                // Runs on every exit path, including the returns inside the lock, so processTime
                // is set whenever the method returns.
                processTime = stopwatch.Elapsed;
                stopwatch.Stop();
            }

            return false;
        }



        private string getFileArgumentsByFileType(fileType fType,string sourceFilePath, string destinationFilePath)
        {
            try
            {
                // PNG and any unlisted type fall through to the null return.
                switch (fType)
                {
                    case fileType.PDF:
                        return $"\"{sourceFilePath}\" -o \"{destinationFilePath}\"";
                    case fileType.PNG:
                    default:
                        break;
                }
            }
            catch
            {
            }
            return null;
        }
    }
}
