/*
 * Writes exceptions or text messages to the Windows event log under a source picked from the entry
 * assembly's name. The exception overload writes only when that name is "EMS" or "EMSIxroto". The
 * text overload falls back to the "EMSServerLog" source otherwise. Both create the source on first
 * use and tag entries with event ID 234.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;

namespace EvdaTix
{
    public class WindowsLogHelper
    {
      
        public static void WriteToWindowsLog(Exception ex)
        {
            string source = "";
            string log = "";

            string as_name = Assembly.GetEntryAssembly().GetName().Name;
            if (as_name.Equals("EMS") || as_name.Equals("EMSIxroto"))
            {
                source = "EMS";
                log = "EMSLog";
            }
            else
            {
                // An empty source makes the method return without writing anything.
                source = "";
            }
                        

            try
            {
                if (!source.Equals(""))
                {
                    string text = ex.Message + " Stack :" + ex.StackTrace;
                    
                    if (!EventLog.SourceExists(source))
                    {
                        EventLog.CreateEventSource(source, log);
                    }
                    EventLog.WriteEntry(source, text, EventLogEntryType.Error, 234);
                }
            }
            catch (Exception iex)
            {
                // Any event-log failure surfaces as the exception that was being logged, not as
                // the logging error itself.
                throw ex;

            }

        }


        public static void WriteToWindowsLog(string text,bool errflag)
        {
            string source = "";
            string log = "";
            string as_name = Assembly.GetEntryAssembly().GetName().Name;
            if (as_name.Equals("EMS") || as_name.Equals("EMSIxroto"))
            {
                source = "EMS";
                log = "EMSLog";
            }
            else
            {
                // In this branch the log name stays empty when the source is created.
                source = "EMSServerLog";
            }

            try
            {
                if (!source.Equals(""))
                {
                    if (!EventLog.SourceExists(source))
                    {
                        EventLog.CreateEventSource(source, log);
                    }

                    // errflag picks between the Error and Information entry types.
                    if (errflag)
                        EventLog.WriteEntry(source, text, EventLogEntryType.Error, 234);
                    else
                        EventLog.WriteEntry(source, text, EventLogEntryType.Information, 234);
                }
            }
            catch (Exception iex)
            {
                throw iex;

            }
        }

    }
}
