/*
 * Shared static helpers for a program that stores recorded tests, each tagged with an integer type
 * code. The helpers map that code to a data subfolder, an icon bitmap, a PDF report suffix and an
 * external program, and open, print or export a test's file by handing it to that program.
 * openClick builds the file's full path under the data directory and dispatches on the type and on
 * its update mode. exportClick builds a patient- and time-based PDF name under PDF\year\month,
 * then either copies an existing PDF there or calls openClick in export mode (update 3). Settings
 * come from the shared m_settingsObject, which must be pointed at an INI file with initSettings
 * before every read, and from the registry. Zip helpers, collision-free renaming, HL7 patient
 * queries over SQL and culture-aware number conversions complete the set.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using ADOX;
using ICSharpCode.SharpZipLib.Zip;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvdaTix
{
    public partial class Common
    {
        /// <summary>
        /// File extensions per test format. Several values are shared: EXT_NAME_ABPM and
        /// EXT_NAME_PDF are both ".pdf", and EXT_NAME_DAT and EXT_NAME_EDAN are both ".dat", so an
        /// extension alone cannot tell those types apart.
        /// </summary>
        public const string EXT_NAME_STR = ".str";
        public const string EXT_NAME_LP = ".lp";
        public const string EXT_NAME_MNT = ".mnt";
        public const string EXT_NAME_HRV = ".hrv";
        public const string EXT_NAME_HLT = ".hlt";
        public const string EXT_NAME_REST = ".rst";
        public const string EXT_NAME_ABPM = ".pdf"; 
        public const string EXT_NAME_HLT4 = ".hl4";
        public const string EXT_NAME_RES = ".res";
        public const string EXT_NAME_AWP = ".awp";
        public const string EXT_NAME_DAT = ".dat";
        public const string EXT_NAME_EDAN = ".dat";
        public const string EXT_NAME_XML = ".xml";
        public const string EXT_NAME_HL7 = ".hl7";
        public const string EXT_NAME_MNR = ".mnr";
        public const string EXT_NAME_PDF = ".pdf";
        public const string EXT_NAME_ERF = ".erf";
        public const string EXT_NAME_PNG = ".png";
        public const string EXT_NAME_ZIP = ".zip";
        public const string EXT_NAME_BIN = ".bin";
        public const string EXT_NAME_NRR = ".nrr";
        public const string EXT_NAME_SCP = ".scp";
        public const string EXT_NAME_TXT = ".txt";
        public const string EXT_NAME_BP = ".bp";
        public const string EXT_NAME_NBP = ".nbp";
        public const string EXT_NAME_CSV = ".csv";

        /// <summary>
        /// Data subfolder names, each with a leading backslash. getStringForType returns them,
        /// openClick appends them to the data path by plain concatenation, and getStringType
        /// removes the backslash for use with Path.Combine.
        /// </summary>
        public const string DIR_NAME_REST = @"\Rest";
        public const string DIR_NAME_STR = @"\Stress";
        public const string DIR_NAME_LP = @"\LP";
        public const string DIR_NAME_MNT = @"\Monitor";
        public const string DIR_NAME_HRV = @"\HRV";
        public const string DIR_NAME_HLT = @"\Holter";
        public const string DIR_NAME_ABPM = @"\ABPM";
        public const string DIR_NAME_HLT4 = @"\HLT4";
        public const string DIR_NAME_OSCAR = @"\Oscar";
        public const string DIR_NAME_EDAN = @"\Edan";
        public const string DIR_NAME_XML = @"\XML";
        public const string DIR_NAME_MNR = @"\Telemetry";
        public const string DIR_NAME_REPORTS = @"\Reports";
        public const string DIR_NAME_SPIRO = @"\Spiro";
        public const string DIR_NAME_ER = @"\ER";
        public const string DIR_NAME_NR = @"\NR";
        public const string DIR_NAME_BP = @"\BP";
        public const string DIR_NAME_ATTACH = @"\Attachments";

        /// <summary>
        /// Upper-case type names. getTypeForString matches input against them after ToUpper, and
        /// openClick in export mode uses some of them as window class names to detect a running
        /// viewer. UPPER_STR_PDF has the same text as UPPER_STR_ABPM, so "ABPM" always resolves to
        /// FILETYPE_ABPM.
        /// </summary>
        public const string UPPER_STR_REST = "REST";
        public const string UPPER_STR_STR = "STRESS";
        public const string UPPER_STR_TELEMETRY = "TELEMETRY";
        public const string UPPER_STR_HLT = "HOLTER";
        public const string UPPER_STR_ABPM = "ABPM";
        public const string UPPER_STR_HRV = "HRV";
        public const string UPPER_STR_PDF = "ABPM";
        public const string UPPER_STR_SPIRO = "SPIROMETRY";
        public const string UPPER_STR_MNT = "MONITOR";
        public const string UPPER_STR_LP = "LP";
        public const string UPPER_STR_BP = "BP";
        public const string UPPER_STR_NBP = "NBP ONE";

        /// <summary>
        /// Suffixes that exportClick places between the timestamp and the report number in a PDF
        /// report name, for example "..._HH_mmRST1" for a rest test.
        /// </summary>
        public const string PDFREPTYPE_REST = "RST";
        public const string PDFREPTYPE_STR = "STR";
        public const string PDFREPTYPE_MNR = "TELEMETRY";
        public const string PDFREPTYPE_HLT = "HLT";
        public const string PDFREPTYPE_ABPM = "ABP";
        public const string PDFREPTYPE_HLT4 = "HLT4";
        public const string PDFREPTYPE_PDF = "ABPM";
        public const string PDFREPTYPE_SPIRO = "SPI";
        public const string PDFREPTYPE_BP = "BP";
        public const string PDFREPTYPE_NBP = "NBPONE";

        /// <summary>
        /// Names of working subfolders; in this class only UNZIPPED_DIR is used, by unZipFile, to
        /// hold processed archives.
        /// </summary>
        public const string UNKNOWN_DIR = "Unknown";
        public const string TRASH_DIR = "Trash";
        public const string WORKED_DIR = "Worked";
        public const string UNZIPPED_DIR = "UnZipped";

        /// <summary>
        /// Integer test type codes carried in Test.Type; every switch in this class keys on them,
        /// and a code missing from a given switch falls to that switch's default or empty result.
        /// </summary>
        public const int FILETYPE_REST = 0;     // *.rst
        public const int FILETYPE_STR = 1;      // *.str
        public const int FILETYPE_LP = 2;       // *.lp
        public const int FILETYPE_MNT = 3;      // *.mnt
        public const int FILETYPE_HRV = 4;      // *.hrv
        public const int FILETYPE_SPORT = 5;    // *.p93 - not used
        public const int FILETYPE_HLT = 6;      // *.hlt
        public const int FILETYPE_ABPM = 7;     // *.dat, *.zip
        public const int FILETYPE_OSCAR = 8;    // *.acq
        public const int FILETYPE_BRAEMAR = 9;  // *.3e3, *.3ez
        public const int FILETYPE_NBPNG = 10;   // ***
        public const int FILETYPE_HLT4 = 11;    // *.hl4
        public const int FILETYPE_PDF = 12;     // *.pdf
        public const int FILETYPE_NECG = 13;    // ***
        public const int FILETYPE_VX3 = 14;     // *.vxf
        public const int FILETYPE_VX3P = 15;    // *.VX3P
        public const int FILETYPE_VNL = 16;     // *.vnl
        public const int FILETYPE_EDAN = 17;    // *.dat
        public const int FILETYPE_XML = 18;     // *.xml
        public const int FILETYPE_HL7 = 19;     // *.hl7
        public const int FILETYPE_MNR = 20;     // *.mnr
        public const int FILETYPE_SPIRO = 21;   // *.erf
        public const int FILETYPE_ER = 22;      // *.erf
        public const int FILETYPE_PNG = 23;     // *.png
        public const int FILETYPE_BIN = 24;     // *.bin
        public const int FILETYPE_NR = 25;      // *.nrr
        public const int FILETYPE_SCP = 26;     // *.scp
        public const int FILETYPE_FDAXML = 27;   // *.xml
        public const int FILETYPE_BP = 28;      // *.bp
        public const int FILETYPE_CSV = 29;     // *.txt or *.csv
        public const int FILETYPE_CSV_ABPM = 30;// *.txt or *.csv
        public const int FILETYPE_NBP = 31;     // *.nbp

        /// <summary>
        /// Besides counting the codes above, openClick uses this value 32 as the threshold below
        /// which a ShellExecute return counts as a failure to open a PDF.
        /// </summary>
        public const int TYPECOUNT = 32;        // number of types

        /// <summary>
        /// Shared drawing colors: black background, yellow traces, dark green grid and cyan text.
        /// </summary>
        public static Color m_ColorBack = Color.FromArgb(0, 0, 0);
        public static Color m_ColorTraces = Color.FromArgb(0xFF, 0xFF, 0);
        public static Color m_ColorGrid = Color.FromArgb(0x0, 0x40, 0x0);
        public static Color m_ColorText = Color.FromArgb(0x0, 0xFF, 0xFF);
        // errors
        public const int ERROR_FINDRECORD = 2;  // MainForm.cs, DataManagementForm
        public const int ERROR_IMPORT = 3;      // MainForm.cs, DataManagementForm
        public const int ERROR_PROPERTY = 4;    // MainForm.cs, DataManagementForm
        public const int ERROR_COPYUNKNOWN = 5; // MainForm.cs, DataManagementForm
        public const int ERROR_DOWNLOAD = 6;    // AddNewProp
        public const int ERROR_READ = 7;        // MainForm.cs, DataManagementForm
        public const int ERROR_UPDATE = 8;      // MainForm.cs, DataManagementForm
        public const int ERROR_ACCESSFILE = 9;  // MainForm.cs
        public const int ERROR_DATADIRECTORY = 10;  // MainForm.cs
        public const int IMPORT_NOTDELETED = 11;    // MainForm.cs, DataManagementForm
        public const int ERROR_CREATEPDF = 12;  // MainForm.cs
        public const int ERROR_SAVETEST = 13;   // MainForm.cs - openClick, OpenHolter.cs
        public const int ERROR_EXECUTABLEEXISTS = 20;// openClick - error for executables
        public const int ERROR_EXECUTE = 21;    // openClick - error when execute application
        public const int ERROR_FILEEXISTS = 22; // openClick - file exists
        public const int ERROR_UPDATEPLAN = 23; // openClick - update plan error
        public const int ERROR_IMPORTXMLTAG = 24; // openClick - import XML Tag error
        public const int ERROR_SHOWPDF = 25;    // openClick - showPDF
        public const int ERROR_NOHASP = 26;     // openClick - HASP driver not installed
        
        /// <summary>
        /// Shared settings reader used by most methods here. Each caller first calls initSettings
        /// with an INI name (EMS_Common.ini, EMS_Emp.ini or EMS_Oscar.ini) and only then reads, so
        /// the selected file is shared state. When it is null, settings-based values fall back to
        /// empty strings or built-in defaults.
        /// </summary>
        public static FromXmlFile m_settingsObject = null;
        /// <summary>
        /// Placeholder date given to Oscar summary entries whose Date text is too short to parse.
        /// </summary>
        public static DateTime DEFAULTDATETIME = new DateTime(1800,1,1,0,0,0);
        public static DateTime DEFAULTDATETIMEECGPLUS = new DateTime(1899, 12, 31, 0, 0, 0);

        /// <summary>
        /// Window handle from the last FindWindow lookup of the monitor player in openClick.
        /// </summary>
        private static int iHandle;
        /// <summary>
        /// Install folder of the Holter player. RemoteOpenNH301Record caches it after the first
        /// registry lookup that succeeds; an empty result is looked up again on the next call.
        /// </summary>
        private static string HolterAppl = "";

        /// Common function
        /// <summary>
        /// start external modules for given test
        /// </summary>
        /// <param name="tob">test object</param>
        /// <param name="connstring">connection string</param>
        /// <param name="dirPath">Path for EMS data directory</param>
        /// <param name="parameter1"></param>
        /// <param name="parameter2"></param>
        /// <param name="update">define external module operation :
        ///     0 - opening File
        ///     1 - opening File and Exit
        ///     2 - open File and change Print date
        ///     3 - export file
        /// </param>
        /// <param name="DALLEDORIniPath"></param>
        /// <param name="UID"></param>
        /// <param name="printflag"></param>
        /// <param name="executablePath">path to pdfcreator.exe</param>
        /// <param name="bRetError">if pdfcreator not installed</param>
        /// <returns></returns>
        public static bool openClick(Test tob, string connstring, string dirPath, 
            string parameter1, string parameter2, int update, 
            string DALLEDORIniPath, uint UID, bool printflag)
        {
            // Convenience overload with no executable folder; the error code it receives is
            // discarded, so callers of this form only see true or false.
            int bRetError = 0;
            return openClick(tob, connstring, dirPath, parameter1, parameter2, 
                update, DALLEDORIniPath, UID, printflag,"",ref bRetError);
        }

        /// <summary>
        /// Opens, prints or exports a test file by type. It builds the path from dirPath, the type
        /// subfolder and tob.FileName, then picks one of several paths: notify an open monitor
        /// player, print a ready PDF, convert to PDF, open through the shell, or launch a
        /// type-specific program. Print and export modes then stamp PrintDate or ExportDate on the
        /// test and save it. update: 0 open, 1 open then exit, 2 open and stamp print date, 3
        /// export. Any exception reaching the outer catch returns false and leaves bRetError
        /// unchanged.
        /// </summary>
        public static bool openClick(Test tob, string connstring, string dirPath, 
            string parameter1, string parameter2, int update, string DALLEDORIniPath, uint UID, bool printflag, 
            string pdfExecutable, ref int bRetError)
        {
            string fileName = "";
            string parentWindowName = "";
            string filesubDir = "";
            bool finalresult = false;
            int checklastslash = -1;
            int iType = 0;
            string strAppName = "";
            string strNewParameters = "";
            string pdffile = "";
            string dirType = "";
            bool openonlyflag = true;
            try
            {
                // check last slash for dirPath
                checklastslash = dirPath.IndexOf(@"\", dirPath.Length - 1);
                // IndexOf started at the last index only examines the final character, so only a
                // trailing backslash is removed: "C:\Data\" becomes "C:\Data". An empty dirPath
                // makes the start index -1, which throws and ends in the outer catch with false.
                if(checklastslash >= 0)
                {
                    dirPath = dirPath.Substring(0, checklastslash);
                }
                // oscar directory type is a full path - don't use dirPath
                if (tob.Type == Common.FILETYPE_OSCAR)
                {
                    // For Oscar tests getDirType returns a full folder path read from settings, so
                    // no data root is put in front of it.
                    dirPath = "";
                }
                // For example "\Rest" for FILETYPE_REST, or "\HLT4" for every Holter-family type.
                dirType = getDirType(tob.Type);
                // A stored file name that already contains the subfolder text is used as is, so
                // the subfolder is not added twice.
                if(!tob.FileName.Contains(dirType))
                {
                    // An empty FileName makes Substring throw, which ends in the outer catch with
                    // false.
                    if (!tob.FileName.Substring(0, 1).Equals(@"\"))
                    {
                        // Path.Combine("\Rest", "x.rst") gives "\Rest\x.rst"; with dirPath
                        // "C:\Data" the full name on the next assignment becomes
                        // "C:\Data\Rest\x.rst".
                        filesubDir = Path.Combine(dirType, tob.FileName);
                    }
                    else
                    {
                        filesubDir = dirType + tob.FileName;
                    }
                }
                else
                {
                    filesubDir = tob.FileName;
                }
                fileName = dirPath + filesubDir;

                // check file exists
                if(File.Exists(fileName) || parameter1.Contains(@"pdfadjust"))
                {
                    // finalresult stays true from here unless a branch below resets it, so the
                    // method can return true while bRetError holds a code such as
                    // ERROR_EXECUTABLEEXISTS.
                    finalresult = true;
                    tob.initDB(connstring);
                    bool playerNotified = false;
                    if(update == 1 )
                    {
                        // check if MonitorPlayer is opened 
                        iHandle = Win32.FindWindow("EMS_MONITOR_PLAYER", null);
                        // A running monitor player window receives the file through WM_COPYDATA
                        // instead of a second program start.
                        if (iHandle > 0)
                        {
                            // send data to Monitor Player
                            strNewParameters = "ems|"+ fileName + "|";
                            // The payload "ems|<path>|" is copied into unmanaged memory as an ANSI
                            // string, and cbData adds one byte for its terminating null.
                            Win32.CopyDataStruct cds = new Win32.CopyDataStruct();
                            cds.dwData = (IntPtr)1001;
                            cds.cbData = strNewParameters.Length + 1 ;
                            cds.lpData = Marshal.StringToHGlobalAnsi(strNewParameters);
                            IntPtr hcds = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
                            Marshal.StructureToPtr(cds, hcds, true);
                            // SendMessage waits until the target window has handled the message,
                            // so both unmanaged blocks can be freed right after it.
                            Win32.SendMessage((IntPtr)iHandle, Win32.WM_COPYDATA, IntPtr.Zero, hcds);
                            Marshal.FreeHGlobal(cds.lpData);
                            Marshal.FreeHGlobal(hcds);
                            // application was run - do not run it second time
                            playerNotified = true;
                        }
                    }

                    if (!playerNotified)
                    {
                        // The type used for choosing the program can differ from tob.Type: a PDF
                        // file with "/P" in parameter1, or any call with "pdfadjust", is handled
                        // as FILETYPE_PDF.
                        iType = tob.Type;
                        string extPDF = Path.GetExtension(tob.FileName).ToLower();
                        if ((extPDF.Equals(".pdf") && parameter1.Contains("/P")) || parameter1.Contains("pdfadjust"))
                        {
                            iType = Common.FILETYPE_PDF;
                        }
                        // A ".bp" file is handled as FILETYPE_PNG, which makes getApplicationName
                        // return EMS_BP.exe and makes the launch below pass "ems|<path>" as the
                        // argument.
                        if (extPDF.Equals(EXT_NAME_BP))
                            iType = FILETYPE_PNG;
                        if (tob.m_param == 0)
                        {
                            // parameter1 is passed as the functionality text, so "/P" in it
                            // selects the "_auto" programs for rest and stress tests.
                            strAppName = getApplicationName(iType,pdfExecutable,parameter1);
                        }
                        else
                        {
                            // application is passed by dsp, test type is MNR
                            strAppName = getApplicationName(iType,pdfExecutable, "");
                        }
                        // Export mode refuses to run while a window of the matching class is open;
                        // the switch picks that class name from the test type.
                        if (update == 3)
                        {
                            switch (tob.Type)
                            {
                                case Common.FILETYPE_REST:
                                    parentWindowName = Common.UPPER_STR_REST;
                                    break;
                                case Common.FILETYPE_STR:
                                    parentWindowName = Common.UPPER_STR_STR;
                                    break;
                                case Common.FILETYPE_HLT:
                                    parentWindowName = Common.UPPER_STR_HLT;
                                    break;
                                case Common.FILETYPE_LP:
                                    parentWindowName = Common.UPPER_STR_LP;
                                    break;
                                case Common.FILETYPE_MNT:
                                    parentWindowName = Common.UPPER_STR_MNT;
                                    break;
                                case Common.FILETYPE_HRV:
                                    parentWindowName = Common.UPPER_STR_HRV;
                                    break;
                                // ABPM and PDF exports drop both extra parameters and leave the
                                // window class name empty.
                                case Common.FILETYPE_ABPM:
                                case Common.FILETYPE_PDF:
                                    parameter1 = "";
                                    parameter2 = "";
                                    break;
                                default:
                                    parentWindowName = "EMS_MONITOR_PLAYER";
                                    break;
                            }

                            // check for if monitor player is running
                            if (Win32.FindWindow(parentWindowName, null) > 0)
                            {
                                // A matching window was found: nothing is launched and, further
                                // down, export mode reports ERROR_CREATEPDF.
                                openonlyflag = false;
                            }
                        }
                        if (openonlyflag)
                        {
                            // Empty when tob.PDFReportName is empty; otherwise
                            // "<dirPath>\PDF\<report name>", with the PDF folder created if
                            // missing.
                            pdffile = getFullPDFPathName(tob.PDFReportName, dirPath);
                            // for export
                            if (parameter1.Contains("/P"))
                            {
                                // In export mode the PDF target path replaces the source path for
                                // every step below.
                                fileName = pdffile;
                            }
                            // compose arguments for fileNAme
                            strNewParameters = strAppName + parameter1 + fileName + parameter2;

                            // Printing runs only for the exact parameter text "/H /O /N /P", a
                            // non-empty PDF path that exists on disk, and printflag set.
                            if (!pdffile.Equals("") && parameter1.Contains(@"/H /O /N /P") && File.Exists(pdffile))
                            {
                                if (printflag)
                                {
                                    // start cmd line to print an uncommitted pdf file
                                    try
                                    {
                                        ProcessStartInfo startInfo = new ProcessStartInfo();
                                        startInfo.Verb = "print";
                                        startInfo.FileName = pdffile;
                                        startInfo.CreateNoWindow = true;
                                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        Process p = new Process();
                                        p.StartInfo = startInfo;
                                        p.Start();
                                        p.WaitForInputIdle();
                                        // After the fixed 3-second pause the print window is asked
                                        // to close; if CloseMainWindow returns false the process
                                        // is killed.
                                        Thread.Sleep(3000);
                                        if (false == p.CloseMainWindow())
                                            p.Kill();
                                        // Returning here skips the PrintDate and ExportDate update
                                        // further down.
                                        return true;
                                    }
                                    catch (Exception e)
                                    {
                                        WindowsLogHelper.WriteToWindowsLog(e.Message, true);
                                        return false;
                                    }
                                }
                            }
                            switch (iType)
                            {
                                // BP and NBP tests launch nothing here; the DB update below still
                                // runs.
                                case Common.FILETYPE_BP:
                                case Common.FILETYPE_NBP:
                                    break;
                                case Common.FILETYPE_PDF:
                                    string filenametoshow = pdffile;
                                    // The source file is copied over the target PDF unless this is
                                    // a pdfadjust call or no target name exists.
                                    if (!parameter1.Contains(@"pdfadjust") && !pdffile.Equals(""))
                                    {
                                        // copy original file 
                                        File.Copy(fileName, pdffile, true);
                                    }
                                    // Only these two markers open the PDF through the shell;
                                    // otherwise the copy above is the whole action.
                                    if (parameter1.Contains(@"\OpenPdfFile") || parameter1.Contains(@"pdfadjust"))
                                    {
                                        filenametoshow = fileName;
                                        if (File.Exists(filenametoshow))
                                        {
                                            // ShellExecute returns an instance value; anything
                                            // below TYPECOUNT (32) is treated as failure to show
                                            // the PDF.
                                            if ((int)ShellApi.ShellExecute(IntPtr.Zero, "open", "\"" + filenametoshow + "\"", "", "", 0) < Common.TYPECOUNT)
                                            {
                                                // error in open the file
                                                bRetError = Common.ERROR_SHOWPDF;
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // pdf file doesn't exists
                                            bRetError = Common.ERROR_FILEEXISTS;
                                            return false;
                                        }
                                    }
                                    break;
                                // All Holter-family types go to the Holter player, either by
                                // message to a running instance or by starting it.
                                case Common.FILETYPE_HLT:
                                case Common.FILETYPE_VX3:
                                case Common.FILETYPE_VX3P:
                                case Common.FILETYPE_VNL:
                                case Common.FILETYPE_HLT4:
                                case Common.FILETYPE_BRAEMAR:
                                case Common.FILETYPE_NR:
                                    Cursor.Current = Cursors.WaitCursor;
                                    try
                                    {
                                        // checkCompatibility compares an INI value with
                                        // tob.m_param; a mismatch throws, is logged by the catch
                                        // below and returns false.
                                        if (checkCompatibility(tob))
                                        {
                                            finalresult = RemoteOpenNH301Record(fileName, DALLEDORIniPath, tob.ID, UID);
                                            if (finalresult)
                                            {
                                                // On success the call waits 5 seconds before
                                                // returning.
                                                Thread.Sleep(5000);
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("Player version is incompatible with this EMS version");
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        WindowsLogHelper.WriteToWindowsLog(e.Message, true);
                                        return false;
                                    }
                                    finally
                                    {
                                        Cursor.Current = Cursors.Default;
                                    }
                                    break;
                                case Common.FILETYPE_OSCAR:
                                    // OpenOscar swallows its own errors, so this branch never
                                    // fails; the fixed 5-second wait follows.
                                    OpenOscar(fileName, tob.TestDateTime);
                                    Thread.Sleep(5000);
                                    break;
                                case Common.FILETYPE_ABPM:
                                    if(parameter1.Contains(@"pdfadjust"))
                                    {
                                        // With pdfadjust the ABPM program path returned by
                                        // getApplicationName runs with no file argument; WinExec
                                        // gets 3 as its show-window value.
                                        Win32.WinExec(strAppName, 3);
                                    }
                                    else if (parameter1.Contains(@"/P /O /N"))
                                    {
                                        // With "/P /O /N" the ABPM file itself is opened through
                                        // its shell association.
                                        ShellApi.ShellExecute(IntPtr.Zero, "open", fileName, "", "", 0);
                                    }
                                    break;
                                default:
                                    ShellExecute.ShowWindowCommands windowshowstyle;
                                    // A single plain open (no m_param, update 0) relies on the
                                    // shell file association and ignores strAppName.
                                    if (tob.m_param == 0 && update == 0)      // open single file
                                    {
                                        windowshowstyle = ShellExecute.ShowWindowCommands.SW_SHOWNORMAL;
                                        ShellApi.ShellExecute(IntPtr.Zero, "open", fileName, "", "", (int)windowshowstyle);
                                    }
                                    else
                                    {
                                        string strm = "";
                                        TimeSpan convertTime = new TimeSpan();
                                        try
                                        {
                                            // "/P" means convert to PDF through
                                            // FileConvertorHelper instead of launching a viewer.
                                            if (parameter1.Contains(@"/P"))
                                            {
                                                // Wait time in milliseconds: PDFCONVERTWAIT is used
                                                // only when it exceeds 2000, so "1500" keeps 2000
                                                // and "5000" gives 5000; a missing or non-numeric
                                                // value is ignored by the empty catch.
                                                int elapseTime = 2000;
                                                try
                                                {
                                                    if (m_settingsObject != null)
                                                    {
                                                        m_settingsObject.initSettings("EMS_Common.ini");
                                                        int etime = Convert.ToInt32(m_settingsObject.GetSetting("", "PDFCONVERTWAIT", ""));
                                                        if (etime > 2000)
                                                        {
                                                            elapseTime = etime;
                                                        }
                                                    }
                                                }
                                                catch { }
                                                // When the program was resolved from parameter1,
                                                // only its file name is handed to the converter, not
                                                // the folder.
                                                if (tob.m_param == 0)
                                                    strAppName = Path.GetFileName(strAppName);
                                                FileConvertorHelper fileConvertorHelper = new FileConvertorHelper();
                                                if (!pdffile.Equals(""))
                                                {
                                                    finalresult = fileConvertorHelper.convertFileTo(FileConvertorHelper.fileType.PDF, strAppName, fileName, pdffile, elapseTime, out convertTime);
                                                }
                                                else
                                                {
                                                    WindowsLogHelper.WriteToWindowsLog("Failed to convert file to pdf because pdffile string is empty (line 398 common.cs)",true);
                                                }
                                                // A failed conversion sets ERROR_CREATEPDF, which
                                                // later clears tob.PDFReportName and blocks the
                                                // ExportDate save.
                                                if (!finalresult)
                                                {
                                                    bRetError = Common.ERROR_CREATEPDF;
                                                    strm = string.Format("Can't convert file to PDF\r\n{0}", pdffile);
                                                }
                                                else
                                                {
                                                    strm = string.Format("PDF created\r\n{0}", pdffile);
                                                }
                                                WindowsLogHelper.WriteToWindowsLog(strm, !finalresult);
                                            }
                                            else
                                            {
                                                Process aprocess = null;
                                                // The arguments here omit the program name; only
                                                // parameter1, the path and parameter2 are passed.
                                                strNewParameters = parameter1 + fileName + parameter2;
                                                if (iType == Common.FILETYPE_PNG)
                                                {
                                                    strNewParameters = "ems|" + fileName;
                                                }
                                                // The program must exist on disk, except for
                                                // FILETYPE_PNG, where the bare name EMS_BP.exe is
                                                // started and left to normal program lookup.
                                                if (File.Exists(strAppName) || iType == Common.FILETYPE_PNG)
                                                {
                                                    // Disposing the Process object after Start releases
                                                    // only the local handle; the started program keeps
                                                    // running.
                                                    using (aprocess = new Process())
                                                    {
                                                        aprocess.StartInfo.CreateNoWindow = true;
                                                        aprocess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                                        aprocess.StartInfo.FileName = strAppName;
                                                        aprocess.StartInfo.Arguments = strNewParameters;
                                                        aprocess.StartInfo.RedirectStandardError = true;
                                                        aprocess.StartInfo.RedirectStandardOutput = true;
                                                        aprocess.StartInfo.UseShellExecute = false;
                                                        aprocess.Start();
                                                        // "/convert" calls pause one second after start
                                                        // before returning.
                                                        if (parameter1.Contains("/convert"))
                                                        {
                                                            Thread.Sleep(1000);
                                                        }

                                                    }
                                                }
                                                else
                                                    bRetError = Common.ERROR_EXECUTABLEEXISTS;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // can't find and run application
                                            bRetError = Common.ERROR_EXECUTE;
                                            // Logging failures are ignored so that ERROR_EXECUTE
                                            // still reaches the caller.
                                            try
                                            {
                                                WindowsLogHelper.WriteToWindowsLog("Can't run application : " + e.Message, true);
                                            }
                                            catch (Exception)
                                            {

                                            }
                                            return false;
                                        }
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // In export mode a running viewer window means no PDF was produced.
                            if (update == 3)
                            {
                                bRetError = Common.ERROR_CREATEPDF;
                            }
                            finalresult = false;
                        }
                    }
                    // Dates are stamped only when no error code was set and the test has a
                    // database ID above 0.
                    if (bRetError == 0)
                    {
                        if (update == 2 || update == 3)
                        {
                            if (tob.ID > 0)
                            {
                                if (update == 2)
                                {
                                    tob.PrintDate = DateTime.Now;
                                    tob.saveToDB(true, connstring);
                                }
                                else
                                {
                                    // ExportDate is stored only if the PDF named by the current
                                    // PDFReportName now exists on disk.
                                    pdffile = getFullPDFPathName(tob.PDFReportName, dirPath);
                                    if (File.Exists(pdffile))
                                    {
                                        tob.ExportDate = DateTime.Now;
                                        tob.saveToDB(true, connstring);
                                    }
                                }
                            }
                        }
                    }
                    // remove PDF Report name if pdf is not created
                    if (bRetError == ERROR_CREATEPDF)
                    {
                        // Cleared in memory only; no save follows here.
                        tob.PDFReportName = "";
                    }
                }
                else
                if(!parameter1.Contains(@"pdfadjust"))
                {
                     // A missing file that is not a pdfadjust call returns false with
                     // ERROR_FILEEXISTS.
                     bRetError = Common.ERROR_FILEEXISTS;         // file doesn't exists
                     return false;
                }
                return finalresult;
            }
            catch
            {
                return false;
            }
        }
        /// Common function
        /// <summary>
        /// if zipfile exists - unzip file to worked directory folder
        /// </summary>
        /// <param name="unzipFile">full path to zip file</param>
        /// <param name="zipWorkingFileDir">root directory path for working dir</param>
        public static void unZipFile(string unzipFile, string zipWorkingFileDir)
        {
            // Default overload: after extraction the zip is moved into the UnZipped folder.
            unZipFile(unzipFile, zipWorkingFileDir, true);
        }
        /// <summary>
        /// Extracts every file entry into zipWorkingFileDir, flattened and prefixed
        /// "tmpafterunzip_", then optionally moves the zip into &lt;zipWorkingFileDir&gt;\UnZipped
        /// under a collision-free name. Any exception reaches the caller.
        /// </summary>
        public static void unZipFile(string unzipFile, string zipWorkingFileDir, bool moveToUnzipDir)
        {
            try
            {
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(unzipFile)))
                {
                    ZipEntry ze;
                    string fileName = "";
                    string dirName;
                    string originFileName = "";
                    string path = "";
                    originFileName = Path.GetFileName(unzipFile);
                    // Entries are read in archive order; GetNextEntry returns null after the last
                    // one.
                    while ((ze = s.GetNextEntry()) != null)
                    {
                        // Folders named inside the archive are created with a relative path, which
                        // resolves against the process's current directory, not zipWorkingFileDir.
                        dirName = Path.GetDirectoryName(ze.Name);
                        fileName = Path.GetFileName(ze.Name);
                        // create directory
                        if (dirName.Length > 0)
                        {
                            Directory.CreateDirectory(dirName);
                        }
                        // Folder entries have an empty file name and produce no file.
                        if (fileName != String.Empty)
                        {
                            // Only the entry's file name is kept, so two entries with the same
                            // name in different archive folders write the same output file;
                            // File.Create truncates it, so the later entry wins.
                            using (FileStream streamWriter = File.Create(Path.Combine(zipWorkingFileDir, "tmpafterunzip_" + fileName)))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    // Read returns 0 at the end of the current entry, which ends
                                    // the copy loop.
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                        streamWriter.Write(data, 0, size);
                                    else
                                        break;
                                }
                            }
                        }
                    }

                    if (!originFileName.Equals(""))
                    {
                        if (moveToUnzipDir)
                        {
                            dirName = Path.Combine(zipWorkingFileDir, Common.UNZIPPED_DIR);
                            if (!Directory.Exists(dirName))
                            {
                                Directory.CreateDirectory(dirName);
                            }
                            path = Path.Combine(dirName, originFileName);
                            // checkIfExists turns "a.zip" into "a.1.zip", "a.2.zip" and so on
                            // until the name is free.
                            checkIfExists(ref path);
                            File.Move(unzipFile, path);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// Common function
        /// <summary>
        /// check if current EMS version is compatible with Player
        /// </summary>
        private static bool checkCompatibility(Test tob)
        {
            // Reads EMSRequire from EMS_Common.ini and accepts only the exact text "954" with
            // m_param 1 or "991" with m_param 0. With no settings object the value stays empty and
            // the result is false.
            string m_param = "";
            if (m_settingsObject != null)
            {
                m_settingsObject.initSettings("EMS_Common.ini");
                m_param = m_settingsObject.GetSetting("", "EMSRequire", "");
            }
            // compatible
            if (m_param.Equals("954") && (tob.m_param == 1))
                return true;
            // compatible only for monitor files
            if (m_param.Equals("991") && tob.m_param == 0)
                return true;
            return false;
        }
        /// <summary>
        /// get filename for pdf files and path to dirPath directory
        /// </summary>
        /// <param name="fileName">path to dirPath root directory</param>
        /// <param name="dirPath">parameters for exporting xml files</param>
        /// <returns></returns>
        public static string getFullPDFPathName(string fileName, string dirPath)
        {
            // Returns "<dirPath>\PDF\<fileName>" and creates the PDF folder if needed; an empty
            // fileName returns "" without creating anything, and any exception also returns "".
            // Example: "C:\Data\" and "r.pdf" give "C:\Data\PDF\r.pdf".
            string resultPath = "";
            string dirName = "";
            try {
                // check last slash for dirPath
                int checklastslash = dirPath.IndexOf(@"\",dirPath.Length - 1);
                if (checklastslash >= 0)
                {
                    dirPath = dirPath.Substring(0, checklastslash);
                }
                dirName = Path.Combine(dirPath, "PDF");
                if (!fileName.Equals(""))
                {
                    resultPath = Path.Combine(dirName, fileName);
                    if (!Directory.Exists(dirName))
                    {
                        // directory doesn't exists - create it
                        Directory.CreateDirectory(dirName);
                    }
                }
            }
            catch
            {}
            return resultPath;
        }

        /// Common function
        /// <summary>
        /// call pdf adjust for given test
        /// </summary>
        /// <param name="open">open or export file flag</param>
        /// <param name="tob">test object</param>
        /// <param name="dataDir">path to data directory</param>
        /// <param name="connstring">connection string</param>
        /// <param name="pdfFile">path to pdf file for export procedure</param>
        /// <returns></returns>
        public static bool exportClick(int open, Test tob, string dataDir, string connstring, string pdfFile)
        {
            // Overload with no executable folder.
            return exportClick(open, tob, dataDir, connstring, pdfFile,"");
        }

        /// <summary>
        /// call pdf adjust for given test
        /// </summary>
        /// <param name="open">open or export file flag</param>
        /// <param name="tob">test object</param>
        /// <param name="dataDir">path to data directory</param>
        /// <param name="connstring">connection string</param>
        /// <param name="pdfFile">path to pdf file for export procedure</param>
        /// <returns></returns>
        public static bool exportClick(int open, Test tob, string dataDir, string connstring, string pdfFile, string pdfExecutable)
        {
            // Overload that never deletes the source PDF and discards the error code.
            int bRetError = 0;
            return exportClick(open, tob, dataDir, connstring, pdfFile, pdfExecutable, false, ref bRetError);
        }


        /// <summary>
        /// call pdf adjust for given test
        /// </summary>
        /// <param name="open">open or export file flag</param>
        /// <param name="tob">test object</param>
        /// <param name="dataDir">path to data directory</param>
        /// <param name="connstring">connection string</param>
        /// <param name="pdfFile">path to pdf file for export procedure</param>
        /// <returns></returns>
        public static bool exportClick(int open, Test tob, string dataDir, string connstring, string pdfFile, string pdfExecutable, bool deleteFlag, ref int bRetError)
        {
            // Builds a PDF report name and location for the test. It then either copies an
            // existing PDF there or asks openClick (update 3) to produce it. tob.PDFReportName is
            // set to the path relative to <dataDir>\PDF. With open == 1 no name is built, and the
            // openClick call gets the "/open=" parameter instead.
            bool bucode = false;
            // Default export switches; a final path is added as " /F=<path>" when a report name is
            // built.
            string FileParameter = "/P /O /N";
            string tmpd = @" /D=";
            string rType = "";
            string fExt = "";
            string reportName = "";
            string strPath = "";
            string finalpath = "";
            string ext = "";
            int sreportnum = -1;
            string patientid2 = "";

            try
            {
                // Open mode skips naming entirely, so only the openClick call below can run.
                if (open == 1)
                {
                    FileParameter = @"/open=";
                }
                else
                {
                    // set report type for output filename
                    switch (tob.Type)
                    {
                        case Common.FILETYPE_REST:
                            rType = Common.PDFREPTYPE_REST;
                            break;
                        case Common.FILETYPE_STR:
                            rType = Common.PDFREPTYPE_STR;
                            break;
                        case Common.FILETYPE_ABPM:
                            rType = Common.PDFREPTYPE_ABPM;
                            break;
                        case Common.FILETYPE_HLT:
                            rType = Common.PDFREPTYPE_HLT;
                            break;
                        case Common.FILETYPE_PDF:
                            rType = Common.PDFREPTYPE_PDF;
                            break;
                        case Common.FILETYPE_HLT4:
                            rType = Common.PDFREPTYPE_HLT4;
                            break;
                        case Common.FILETYPE_MNR:
                            rType = Common.PDFREPTYPE_MNR;
                            break;
                        case Common.FILETYPE_SPIRO:
                            rType = Common.PDFREPTYPE_SPIRO;
                            break;
                        case Common.FILETYPE_BP:
                            rType = Common.PDFREPTYPE_BP;
                            break;
                        case Common.FILETYPE_NBP:
                            rType = Common.PDFREPTYPE_NBP;
                            break;
                    }
                    // if type == mnr or hlt or ... it's ready, else not define type
                    if (!rType.Equals(""))
                    {
                        // increment report number
                        if (tob.ReportNumber == 0)
                            tob.ReportNumber++;

                        // removeServiceChars drops path, quote, space, '=' and similar characters
                        // from the ID, so "A 1/2" becomes "A12".
                        string patientid = tob.PatientProp.IDNumber;
                        removeServiceChars(ref patientid);
                        patientid2 = patientid;

                        // Pattern: "<ID>_dd_MM_yy_HH_mm<suffix><number>", for example
                        // "A12_dd_MM_yy_HH_mmRST1" with the test's time filled in.
                        reportName = patientid2 +
                            tob.TestDateTime.ToString("_dd_MM_yy_HH_mm") +
                            rType + tob.ReportNumber;
                    }
                    if (!reportName.Equals(""))
                    {
                        // The report gets ".pdf" if either the test file or the supplied PDF has
                        // that extension, otherwise ".rst" (EXT_NAME_REST).
                        ext = System.IO.Path.GetExtension(tob.FileName).ToUpper();
                        fExt = System.IO.Path.GetExtension(pdfFile).ToUpper();
                        if (Common.EXT_NAME_PDF.ToUpper().Equals(ext) || Common.EXT_NAME_PDF.ToUpper().Equals(fExt))
                        {
                            ext = EXT_NAME_PDF;
                        }
                        else
                        {
                            ext = EXT_NAME_REST;
                        }
                        reportName = reportName + ext;
                        // getDirPathSubfolders creates <dataDir>\PDF\<year>\<month>, with the
                        // month not zero-padded.
                        strPath = getDirPathSubfolders(Path.Combine(dataDir, "PDF"), tob.TestDateTime);
                        finalpath = Path.Combine(strPath, reportName);
                        FileParameter = FileParameter + @" /F=" + finalpath + "\"";
                        // Offset of the part below "<dataDir>\PDF\": for dataDir "C:\Data" (7
                        // characters) it is 7 + 4 + 1 = 12, so PDFReportName becomes
                        // "<year>\<month>\<name>".
                        sreportnum = dataDir.Length + @"\PDF".Length + 1;
                        tob.PDFReportName = Path.Combine(strPath.Substring(sreportnum, strPath.Length - sreportnum), reportName);
                        // copy pdf file to exported pdf file
                        if (!pdfFile.Equals("") && File.Exists(pdfFile))
                        {
                            // An existing PDF is copied to the report location, overwriting any
                            // earlier copy, and that result decides the return value right away.
                            File.Copy(pdfFile, finalpath, true);
                            if (File.Exists(finalpath))
                            {
                                // Only HLT4, BP and NBP sources are deleted, and only when
                                // deleteFlag is set and the copy exists.
                                if (tob.Type == Common.FILETYPE_HLT4 || tob.Type == Common.FILETYPE_BP || tob.Type == Common.FILETYPE_NBP)
                                {
                                    if (deleteFlag)
                                    {
                                        File.Delete(pdfFile);
                                    }
                                }
                                bucode = true;
                            }
                            return bucode;
                        }
                        else
                        {
                            // test type can't be converted to PDF
                            bRetError = Common.ERROR_CREATEPDF;
                            // Without a source PDF this is marked as failed for now; for types
                            // that reach the openClick call below, the code is reset there.
                            bucode = false;
                        }
                    }
                }
                // getStringType gives "HLT4" for every Holter-family type, so those types are
                // excluded together with the listed ones; all other types, and open mode, are
                // exported by openClick. Example: a rest test with no pdfFile gets ERROR_CREATEPDF
                // above, then comes here, has the code reset to 0, and openClick runs the
                // conversion.
                if (!getStringType(tob.Type).ToUpper().Equals(Common.DIR_NAME_HLT4.Substring(1).ToUpper()) &&
                    tob.Type != Common.FILETYPE_MNR &&
                    tob.Type != Common.FILETYPE_LP &&
                    tob.Type != Common.FILETYPE_HRV &&
                    tob.Type != Common.FILETYPE_MNT &&
                    tob.Type != Common.FILETYPE_ABPM &&
                    tob.Type != Common.FILETYPE_SPIRO &&
                    tob.Type != Common.FILETYPE_FDAXML)
                {
                    // export string
                    tmpd = tmpd + FileParameter;
                    bRetError = 0;
                    // parameter1 is ".pdf" and parameter2 is " /D=" followed by the switches; no
                    // INI path and user ID 0 are passed.
                    bucode = openClick(tob, connstring, dataDir, Common.EXT_NAME_PDF, tmpd, 3, "", 0, false, pdfExecutable, ref bRetError);
                }
                else
                if (bRetError == Common.ERROR_CREATEPDF)
                {
                        // For the excluded types with no source PDF the report name is dropped and
                        // a warning is logged.
                        tob.PDFReportName = "";
                        WindowsLogHelper.WriteToWindowsLog("Can't create test report to " + pdfFile + ", export path doesn't exist. line 918 common.cs",false);
                }
            }
            catch(Exception e)
            {
                // An exception after a successful copy keeps the true result; otherwise
                // ERROR_CREATEPDF is reported.
                if(!bucode)
                {
                    // file does't create
                    bRetError = Common.ERROR_CREATEPDF;
                }
                WindowsLogHelper.WriteToWindowsLog(e.Message,false);
            }
            return bucode;
        }

        // Common function
        /// <summary>
        /// convert Test FileType (number) to string format
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static string getStringType(int Type)
        {
            // Overload without the patient-file variant.
            return getStringType(Type, false);
        }

        /// <summary>
        /// Folder name without its leading backslash, for example "Stress" for FILETYPE_STR or
        /// "Rest_res" for a rest test with patientfileflag; unmapped types give "".
        /// </summary>
        public static string getStringType(int Type, bool patientfileflag)
        {
            String strRes = "";
            try
            {
                strRes = getStringForType(Type, patientfileflag);
                if (!strRes.Equals(""))
                {
                    strRes = strRes.Substring(1, strRes.Length - 1);
                }
            }
            catch
            {
                strRes = "";
            }
            return strRes;
        }

        /// <summary>
        /// convert Test FileType (number) to string format
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        private static String getStringForType(int Type)
        {
            // Overload without the patient-file variant.
            return getStringForType(Type, false);
        }
        /// <summary>
        /// convert Test FileType (number) to string format
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        private static String getStringForType(int Type, bool patientfileflag)
        {
            // Unmapped codes such as FILETYPE_SPORT, FILETYPE_PNG or FILETYPE_CSV return "", which
            // callers treat as "no folder".
            String strRes = "";
            switch (Type)
            {
                case Common.FILETYPE_REST:
                    // Only rest tests have a separate patient-file folder.
                    if(patientfileflag)
                    {
                        strRes = @"\Rest_res";
                    }
                    else
                        strRes = Common.DIR_NAME_REST;
                    break;
                case Common.FILETYPE_STR:
                    strRes = Common.DIR_NAME_STR;
                    break;
                case Common.FILETYPE_LP:
                    strRes = Common.DIR_NAME_LP;
                    break;
                case Common.FILETYPE_MNT:
                    strRes = Common.DIR_NAME_MNT;
                    break;
                case Common.FILETYPE_HRV:
                    strRes = Common.DIR_NAME_HRV;
                    break;
                // ABPM, PDF, BP and NBP tests share the ABPM folder.
                case Common.FILETYPE_ABPM:
                case Common.FILETYPE_PDF:
                case Common.FILETYPE_BP:
                case Common.FILETYPE_NBP:
                    strRes = Common.DIR_NAME_ABPM;
                    break;
                // All Holter-family recorders share the HLT4 folder, not DIR_NAME_HLT.
                case Common.FILETYPE_HLT:
                case Common.FILETYPE_HLT4:
                case Common.FILETYPE_BRAEMAR:
                case Common.FILETYPE_VX3:
                case Common.FILETYPE_VX3P:
                case Common.FILETYPE_VNL:
                case Common.FILETYPE_NR:
                    strRes = Common.DIR_NAME_HLT4;
                    break;
                case Common.FILETYPE_OSCAR:
                    strRes = Common.DIR_NAME_OSCAR;
                    break;
                case Common.FILETYPE_EDAN:
                    strRes = Common.DIR_NAME_EDAN;
                    break;
                case Common.FILETYPE_XML:
                case Common.FILETYPE_FDAXML:
                    strRes = Common.DIR_NAME_XML;
                    break;
                case Common.FILETYPE_MNR:
                    strRes = Common.DIR_NAME_MNR;
                    break;
                case Common.FILETYPE_ER:
                    strRes = Common.DIR_NAME_ER;
                    break;
                case Common.FILETYPE_SPIRO:
                    strRes = Common.DIR_NAME_SPIRO;
                    break;
            }
            // the data folder's subfolder, joined with the separator of the file system
            return strRes.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Convert test type from string to int value
        /// </summary>
        /// <param name="strType">string name</param>
        /// <returns></returns>
        public static int getTypeForString(string strType)
        {
            // Comparison is on the upper-cased input, so "stress" and "Stress" both give
            // FILETYPE_STR; unknown names give -1, and a null argument throws.
            int itype = -1;
            string tmpS = strType.ToUpper();
            switch (tmpS)
            {
                case Common.UPPER_STR_REST:
                    itype = Common.FILETYPE_REST;
                    break;
                case Common.UPPER_STR_STR:
                    itype = Common.FILETYPE_STR;
                    break;
                case Common.UPPER_STR_LP:
                    itype = Common.FILETYPE_LP;
                    break;
                case Common.UPPER_STR_MNT:
                    itype = Common.FILETYPE_MNT;
                    break;
                case Common.UPPER_STR_HRV:
                    itype = Common.FILETYPE_HRV;
                    break;
                case Common.UPPER_STR_HLT:
                    itype = Common.FILETYPE_HLT;
                    break;
                case Common.UPPER_STR_ABPM:
                    itype = Common.FILETYPE_ABPM;
                    break;
                case Common.UPPER_STR_TELEMETRY:
                    itype = Common.FILETYPE_MNR;
                    break;
                case Common.UPPER_STR_SPIRO:
                    itype = Common.FILETYPE_SPIRO;
                    break;
                case Common.UPPER_STR_BP:
                    itype = Common.FILETYPE_BP;
                    break;
                case Common.UPPER_STR_NBP:
                    itype = Common.FILETYPE_NBP;
                    break;
            }
            return itype;
        }
        /// <summary>
        /// Convert Path to Test directory type with new filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string getNewFileName(string fileName)
        {
            // Returns the input unchanged when no such file exists; otherwise returns the first
            // free name "<base>.<n><ext>". Any exception also returns the input.
            string newFileName = fileName;
            string NewPath = "";
            string str1 = "";
            string strNum = "";
            string ext = "";
            int num = 0;
            int dotPos = -1;
            try
            {
                if (File.Exists(fileName))
                {
                    ext = System.IO.Path.GetExtension(fileName);
                    // Each pass removes the extension and any numeric ".n" before it, then appends
                    // the next number: "rec.mnt" becomes "rec.1.mnt", then "rec.2.mnt", and so on.
                    while (File.Exists(newFileName))
                    {
                        NewPath = newFileName;
                        str1 = "";

                        // check if file name contains point and number (i.e file_name.02.mnt)
                        dotPos = newFileName.LastIndexOf(@".", newFileName.Length - ext.Length - 1);
                        // The backward search starts just before the extension, so it finds the
                        // dot that separates a numeric suffix.
                        if (dotPos >= 0)
                        {
                            // copy number to strNum
                            strNum = NewPath.Substring(0, dotPos);

                            // A non-numeric part such as "my.rec.mnt" makes the conversion throw;
                            // str1 stays empty and the name becomes "my.rec.1.mnt".
                            strNum = NewPath.Substring(dotPos + 1, NewPath.Length - dotPos - 1 - ext.Length);
                            try
                            {
                                num = Convert.ToInt32(strNum);
                                // At 999 or above the count restarts and the number stays part of
                                // the base: "rec.999.mnt" becomes "rec.999.1.mnt".
                                if (num < 999)
                                {
                                    str1 = @"." + num;
                                }
                                else
                                {
                                    // reset the count
                                    num = 0;
                                }
                            }
                            catch
                            {

                            }
                        }
                        // Removes the extension and the recognized ".n" part, leaving the base
                        // name.
                        NewPath = NewPath.Substring(0, NewPath.Length - ext.Length - str1.Length);

                        num++;
                        newFileName = NewPath + "." + num + ext;
                    }
                }
            }
            catch (Exception)
            {
                // if error --> return old name
                newFileName = fileName;
            }
            return newFileName;
        }
        
        // Common function
        /// <summary>
        /// Get directory path to application to run depending on test type
        /// </summary>
        /// <param name="Type">type of the test</param>
        public static string getDirType(int Type)
        {
            // For most types this is the "\Name" folder from getStringForType. For Oscar it is a
            // full folder path: OSCAR_APP_TEMP_DIR from Settings\OscarPath.ini next to the program
            // named by OSCAR_APP_PATH in EMS_Oscar.ini.
            string strRes = "";
            string strSubDir = "";
            try
            {
                strRes = getStringForType(Type);
                if (Type == Common.FILETYPE_OSCAR)
                {
                    if(m_settingsObject != null)
                    {
                        m_settingsObject.initSettings("EMS_Oscar.ini");
                        strRes = m_settingsObject.GetSetting(
                            "PATH", "OSCAR_APP_PATH", "");
                    }
                    if(!strRes.Equals(""))
                    {
                        // The folder of the configured Oscar program is where OscarPath.ini is
                        // looked up.
                        strRes = Path.GetDirectoryName(strRes);
                        ISettings getTempAnalysisDir = new FromIniFile(Path.Combine(strRes, @"Settings\OscarPath.ini"));
                        strSubDir = getTempAnalysisDir.GetSetting("PATH", "OSCAR_APP_TEMP_DIR", "");
                        // Without a configured temp folder the program's own folder is used.
                        if (strSubDir.Equals(""))
                            strSubDir = strRes;
                        strRes = strSubDir;
                    }
                }
            }
            catch
            { }
            return strRes;
        }

        // Common function
        /// <summary>
        /// get image name for given type
        /// </summary>
        /// <param name="Type">type is one of the FILETYPE</param>
        /// <returns></returns>
        public static string getImageName(int Type)
        {
            // Relative bitmap path for the test list; codes not in the switch return the "?????? "
            // text unchanged.
            string strRes = "?????? ";
            switch (Type)
            {
                case Common.FILETYPE_REST:
                    strRes = @"images\IMG_REST.BMP";
                    break;
                case Common.FILETYPE_STR:
                    strRes = @"images\IMG_STR.BMP";
                    break;
                case Common.FILETYPE_LP:
                    strRes = @"images\IMG_LP.BMP";
                    break;
                case Common.FILETYPE_MNT:
                    strRes = @"images\IMG_MNT.BMP";
                    break;
                case Common.FILETYPE_HRV:
                    strRes = @"images\IMG_HRV.BMP";
                    break;
                case Common.FILETYPE_MNR:
                    strRes = @"images\IMG_MNR.BMP";
                    break;
                case Common.FILETYPE_ABPM:
                case Common.FILETYPE_NBPNG:
                case Common.FILETYPE_PDF:
                case Common.FILETYPE_BP:
                case Common.FILETYPE_NBP:
                    strRes = @"images\IMG_ABPM.BMP";
                    break;
                case Common.FILETYPE_HLT:
                case Common.FILETYPE_VX3:
                case Common.FILETYPE_VX3P:
                case Common.FILETYPE_VNL:
                case Common.FILETYPE_HLT4:
                case Common.FILETYPE_BRAEMAR:
                case Common.FILETYPE_NR:
                    strRes = @"images\IMG_HLT4.BMP";
                    break;
                case Common.FILETYPE_OSCAR:
                    strRes = @"images\IMG_HLT3.BMP";
                    break;
                case Common.FILETYPE_SPIRO:
                    strRes = @"images\IMG_SPIRO.BMP";
                    break;
                case Common.FILETYPE_ER:
                    strRes = @"images\IMG_ER.BMP";
                    break;
            }
            return strRes;
        }
        // Common function
        /// <summary>
        /// get image name of test type for PatientPropertyForm
        /// </summary>
        /// <param name="Type">type is one of the FILETYPE</param>
        /// <returns></returns>
        public static string getImageNameProperties(int Type)
        {
            // Same mapping as getImageName except: stress uses IMG_MAT, telemetry uses IMG_REST
            // and Holter-family types use IMG_HLT2.
            string strRes = "?????? ";
            switch (Type)
            {
                case Common.FILETYPE_REST:
                    strRes = @"images\IMG_REST.BMP";
                    break;
                case Common.FILETYPE_STR:
                    strRes = @"images\IMG_MAT.BMP";
                    break;
                case Common.FILETYPE_LP:
                    strRes = @"images\IMG_LP.BMP";
                    break;
                case Common.FILETYPE_MNT:
                    strRes = @"images\IMG_MNT.BMP";
                    break;
                case Common.FILETYPE_HRV:
                    strRes = @"images\IMG_HRV.BMP";
                    break;
                case Common.FILETYPE_MNR:
                    strRes = @"images\IMG_REST.BMP";
                    break;
                case Common.FILETYPE_ABPM:
                case Common.FILETYPE_NBPNG:
                case Common.FILETYPE_PDF:
                case Common.FILETYPE_BP:
                case Common.FILETYPE_NBP:
                    strRes = @"images\IMG_ABPM.BMP";
                    break;
                case Common.FILETYPE_HLT:
                case Common.FILETYPE_VX3:
                case Common.FILETYPE_VX3P:
                case Common.FILETYPE_VNL:
                case Common.FILETYPE_HLT4:
                case Common.FILETYPE_BRAEMAR:
                case Common.FILETYPE_NR:
                    strRes = @"images\IMG_HLT2.BMP";
                    break;
                case Common.FILETYPE_OSCAR:
                    strRes = @"images\IMG_HLT3.BMP";
                    break;
                case Common.FILETYPE_SPIRO:
                    strRes = @"images\IMG_SPIRO.BMP";
                    break;
                case Common.FILETYPE_ER:
                    strRes = @"images\IMG_ER.BMP";
                    break;
            }
            return strRes;
        }
        /// Common function
        /// <summary>
        /// Get Full Application Name as store in .ini files
        /// "e:/Application/AnalysisMonitor/MonitorPlayer.exe"
        /// </summary>
        /// <param name="Type">test type is int value</param>
        /// <returns></returns>
        public static string getApplicationName(int Type)
        {
            // Overload with no executable folder and no functionality text.
            return getApplicationName(Type, "", "");
        }

        /// Common function
        /// <summary>
        /// Get Full Application Name as store in .ini files
        /// "e:/Application/AnalysisMonitor/MonitorPlayer.exe"
        /// </summary>
        /// <param name="Type">test Type</param>
        /// <param name="pdfExecutable">pdf executable path</param>
        /// <returns></returns>
        public static string getApplicationName(int Type, string pdfExecutable, string functionality)
        {
            string strRes = "";
            string pdfPath = "";
            string strMNRPlayer = "";
            string strMonitorPlayer = "";
            string Hashpdf = "";
            string strOscarPlayer = "";

            try {
                // Each read group is preceded by initSettings, which leaves the shared reader
                // pointed at EMS_Emp.ini afterwards.
                if (m_settingsObject != null)
                {
                    m_settingsObject.initSettings("EMS_Common.ini");
                    pdfPath = m_settingsObject.GetSetting("EMSPLAYER", "PDFPLAYER", "");
                    strMonitorPlayer = m_settingsObject.GetSetting("EMSPLAYER", "MONITORPLAYER", "");
                    strOscarPlayer = m_settingsObject.GetSetting("EMSPLAYER", "OSCARPLAYER", "");
                    m_settingsObject.initSettings("EMS_Emp.ini");
                    Hashpdf = m_settingsObject.GetSetting("", "HASHPDF", "");
                }
                // Used only for telemetry files, to read the shell open command registered for
                // ".mnr".
                ISettings getMnrPlayer = new FromRegistry("", Registry.ClassesRoot);
                strMNRPlayer = "";
                switch (Type)
                {
                    case Common.FILETYPE_REST:
                        // "/P" in the functionality text selects the automatic variant used for
                        // PDF conversion.
                        if (functionality.Contains("/P"))
                        {
                            strRes = Common.EXT_NAME_REST + "_auto.exe";
                        }
                        else
                        {
                            strRes = Common.EXT_NAME_REST + ".exe";
                        }
                        break;
                    case Common.FILETYPE_STR:
                        if (functionality.Contains("/P"))
                        {
                            strRes = Common.EXT_NAME_STR + "_auto.exe";
                        }
                        else
                        {
                            strRes = Common.EXT_NAME_STR + ".exe";
                        }
                        break;
                    case Common.FILETYPE_LP:
                        strRes = Common.EXT_NAME_LP + ".exe";
                        break;
                    case Common.FILETYPE_MNT:
                        strRes = Common.EXT_NAME_MNT + ".exe";
                        break;
                    case Common.FILETYPE_HRV:
                        strRes = Common.EXT_NAME_HRV + ".exe";
                        break;
                    case Common.FILETYPE_HLT:
                    case Common.FILETYPE_HLT4:
                    case Common.FILETYPE_BRAEMAR:
                    case Common.FILETYPE_VX3:
                    case Common.FILETYPE_VX3P:
                    case Common.FILETYPE_VNL:
                    case Common.FILETYPE_NR:
                        strRes = Common.EXT_NAME_HLT + ".exe";
                        break;
                    // With no MONITORPLAYER folder configured ABPM gets an empty program name.
                    case Common.FILETYPE_ABPM:
                        if (strMonitorPlayer.Equals(""))
                        {
                            strRes = "";
                        }
                        else
                        {
                            strRes = strMonitorPlayer + @"\AbpmAdjust.exe";
                        }
                        break;
                    case Common.FILETYPE_SPIRO:
                        if (strOscarPlayer.Equals(""))
                        {
                            strRes = "";
                        }
                        else
                        {
                            strRes = strOscarPlayer + @"\Spiro.exe";
                        }
                        break;
                    // The registry command overrides this default name unless pdfExecutable was
                    // given.
                    case Common.FILETYPE_MNR:
                        strRes = @"EMS_MONITOR_PLAYER_Socket.exe";
                        strMNRPlayer = getMnrPlayer.GetSetting(@".mnr\shell\open\command", "", "");
                        break;
                    case Common.FILETYPE_PDF:
                        if (pdfPath.Equals(""))
                        {
                            strRes = "";
                        }
                        else
                        {
                            strRes = pdfPath + @"\PDFCreator.exe";
                        }
                        break;
                    case Common.FILETYPE_PNG:
                        strRes = @"EMS_BP.exe";
                        break;
                    case Common.FILETYPE_FDAXML:
                        strRes = @"EMS_NBP.exe";
                        break;
                }
                // Path.Combine returns the second part unchanged when it is already rooted, so
                // full configured paths such as the ABPM one are not altered by this prefix.
                if (!pdfExecutable.Equals(""))
                {
                    strRes = Path.Combine(pdfExecutable, strRes);
                }
                else
                if (!strMNRPlayer.Equals(""))
                {
                    // A command such as "\"C:\P\player.exe\" \"%1\"" splits on quote-plus-space
                    // into "\"C:\P\player.exe" and "\"%1\"", and the closing quote is added back
                    // to the first piece. If the command has no such separator, the array's only
                    // slot is null, the call throws and the result is "".
                    String [] resArr = getStringsArray(strMNRPlayer,@""" ");
                    if (!resArr[0].Equals(""))
                    {
                        strRes = resArr[0] + @"""";
                    }
                }
                else
                if (!Hashpdf.Equals("") && Type != Common.FILETYPE_PNG)
                {
                    // Bare names from the switch get the HASHPDF folder; EMS_BP.exe is kept bare.
                    strRes = Path.Combine(Hashpdf, strRes);
                }
            }
            catch {
                strRes = "";
            }
            return strRes;
        }

        #region Remote Open NH301 Record
        /// <summary>
        /// Opens a Holter record in the player. If a process named "EMS" runs in this user's
        /// session, the record goes to its main window through SendArgs. Otherwise EMS.exe is
        /// started from the installed folder with the record, INI path, test ID and user ID as
        /// arguments. Returns false only if no install folder is found or starting or sending
        /// throws.
        /// </summary>
        public static bool RemoteOpenNH301Record(string NH301RecordName, string EMSSettingsPath, uint TestID, uint UserID)
        {
            try
            {
                Process Me = Process.GetCurrentProcess();

                //NH301 is another .Net application thereby sharing CDS space so I need to find which on is in my session.
                Process EMSProcess = null;
                // Only a process in the caller's session is used, so instances of other logged-on
                // users are ignored.
                Process[] prcAr = Process.GetProcessesByName("EMS");
                foreach (Process p in prcAr)
                {
                    if (p.SessionId == Me.SessionId)
                    {
                        EMSProcess = p;
                        break;
                    }
                }
                if (prcAr.Length == 0 || EMSProcess == null)
                {
                    try
                    {
                        // The install folder is taken from the uninstall registry entries, first
                        // by display name "HOLTER", then by "EMS".
                        if (HolterAppl.Equals(""))
                        {
                            // get installed holter player
                            HolterAppl = TryGetinstalledSoftwarePath(Common.UPPER_STR_HLT);
                            if (string.IsNullOrEmpty(HolterAppl))
                            {
                                HolterAppl = TryGetinstalledSoftwarePath("EMS");
                            }
                        }
                        if (!string.IsNullOrEmpty(HolterAppl))
                        {
                            string EMSHolterPath = System.IO.Path.Combine(HolterAppl, @"EMS.exe");
                            Process StartHolter1 = new Process();
                            // Example arguments: "\"<record>\" /ini:<path> /A15 /U3" for test ID
                            // 15 and user ID 3.
                            StartHolter1.StartInfo = new ProcessStartInfo(EMSHolterPath,
                                                                         @"""" + NH301RecordName + @""" /ini:" +
                                                                         EMSSettingsPath + @" /A" + TestID.ToString() +
                                                                         @" /U" + UserID.ToString());
                            StartHolter1.Start();
                        }
                        else
                        {
                            // if NH301.exe not found
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    // The running instance receives the same data as one "|"-separated string
                    // beginning with "ems|".
                    SendArgs(EMSProcess.MainWindowHandle, "ems|" + NH301RecordName + "|" + EMSSettingsPath + '|' +
                        TestID.ToString() + '|' +
                        UserID.ToString());
                }
            }
            catch
            {
                return false;
            }
            // Reached also after a started process or a sent message, with no check that the
            // player opened the record.
            return true;

        }
        #endregion
        #region Open Oscar file

        /// <summary>
        /// Open oscar previous sleep record file
        /// </summary>
        /// <param name="FileName">string</param>
        /// <param name="testdate">DateTime</param>
        public static void OpenOscar(string FileName,DateTime testdate)
        {
            // Prepares Oscar to open a record and starts it. The record file is read as INI
            // sections "1" to "1000" whose Date key is parsed until the entry matching testdate is
            // found. A fresh Summaries.epg next to the Oscar program names that entry as
            // "Patient_<i>", and Oscar is launched with that file. The program path comes from
            // EMS_Common.ini; an empty path returns at once, and every exception is swallowed.
            const int WM_CLOSE = 0x0010;
            string strPath = "";
            string strPathName;
            string strRead = "";
            string strFileName = "Summaries.epg";
            string strExeName;
            string strRes = "";

            // TempAnalysis date
            DateTime[] m_Date = new DateTime[1000];
            // Date parts from a Date entry; seconds are never parsed and stay 0.
            int nMonth = 0;
            int nDay = 0;
            int nHour = 0;
            int nMinute = 0;
            int nSecond = 0;
            int nYear = 0;
            try
            {
                if (m_settingsObject != null)
                {
                    m_settingsObject.initSettings("EMS_Common.ini");
                    strPath = m_settingsObject.GetSetting(
                        "PATH", "OSCAR_APP_PATH", "");
                }
                if (strPath.Equals(""))
                {
                    return;
                }
                int handle;
                // An open EDF Browser window is closed with WM_CLOSE only after the user agrees;
                // answering No returns without starting Oscar.
                if ((handle = Win32.FindWindow("TXPMainWindow.VClass", "EDF Browser")) > 0)
                {
                    if (MessageBox.Show("EDF Browser already running.\n" +
                        "To run Oscar the EDF Browser must close any files that are open.\n\n" +
                        "Are you sure you wish to continue?", "Warning", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        Win32.SendMessage((IntPtr)handle, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                    }
                    else
                    {
                        return;
                    }
                }
                strPathName = Path.GetDirectoryName(strPath);
                strPathName = Path.Combine(strPathName, strFileName);
                // The old summary file is removed so the one written below starts empty.
                File.Delete(strPathName);
                ISettings getOscarPDFPath = new FromIniFile(FileName);
                int i;
                // i ends as the index of the matching entry, or as the number of entries read when
                // the list ends with an empty Date or no file, at most 1000.
                for (i = 0; i < 1000; i++)
                {
                    strRes = string.Format("{0}", (i + 1));
                    if (File.Exists(FileName))
                    {
                        strRead = getOscarPDFPath.GetSetting(strRes, "Date", "");
                    }
                    // With no record file, or at the first section with no Date, the scan stops,
                    // so a missing file gives i = 0.
                    if (strRead.Equals(""))
                    {
                        // not exixt Test in exported file
                        break;
                    }
                    // Entries of at least 16 characters are parsed as
                    // "month|day|year_hour/0minute/1…"; shorter ones get DEFAULTDATETIME and
                    // cannot match a real test date.
                    if (strRead.Length >= 16)
                    {
                        int posnum = strRead.IndexOf("|");
                        if (posnum >= 0)
                        {
                            nMonth = Convert.ToInt32(strRead.Substring(0, posnum));
                        }
                        strRead = strRead.Substring(posnum + 1, strRead.Length - (posnum + 1));
                        posnum = strRead.IndexOf("|");
                        if (posnum >= 0)
                        {
                            nDay = Convert.ToInt32(strRead.Substring(0, posnum));
                        }
                        strRead = strRead.Substring(posnum + 1, strRead.Length - (posnum + 1));
                        posnum = strRead.IndexOf("_");
                        if (posnum >= 0)
                        {
                            nYear = Convert.ToInt32(strRead.Substring(0, posnum));
                        }
                        strRead = strRead.Substring(posnum + 1, strRead.Length - (posnum + 1));
                        // Cutting only one character past "/0" leaves "0<minute>/1…", and the
                        // leading zero does not change the minute value parsed next.
                        posnum = strRead.IndexOf("/0");
                        if (posnum >= 0)
                        {
                            nHour = Convert.ToInt32(strRead.Substring(0, posnum));
                        }
                        strRead = strRead.Substring(posnum + 1, strRead.Length - (posnum + 1));
                        posnum = strRead.IndexOf("/1");
                        if (posnum >= 0)
                        {
                            nMinute = Convert.ToInt32(strRead.Substring(0, posnum));
                        }
                        m_Date[i] = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
                    }
                    else
                    {
                        m_Date[i] = Common.DEFAULTDATETIME;
                    }
                    // The test date must match to the minute, with seconds 0, for the scan to stop
                    // here.
                    if (testdate == m_Date[i])
                    {
                        break;
                    }
                }

                // Creates the empty summary file and closes the stream at once, so the INI writer
                // below can open it.
                FileInfo x = new FileInfo(strPathName);
                x.Create().Close();
                if (File.Exists(strPathName))
                {
                    FromIniFile setOscarPDFPath = new FromIniFile(strPathName);
                    // The section index found above, 0-based, names the selected patient.
                    strRes = string.Format("Patient_{0}", i);
                    setOscarPDFPath.SaveSetting("Analysis", "PatientState", "PatientSelected");
                    setOscarPDFPath.SaveSetting("Analysis", "RecordFile", FileName);
                    setOscarPDFPath.SaveSetting("Analysis", "Patients", strRes);
                    setOscarPDFPath.SaveSetting("Analysis", "ReturnState", "ReturnToEMS");

                    // Oscar receives the summary file path wrapped as "/R
                    // /EMSINV_0_0_0_0_<path>/".
                    strExeName = @"/R /EMSINV_0_0_0_0_" + strPathName + '/';
                    ShellExecute.ShowWindowCommands showstyle = ShellExecute.ShowWindowCommands.SW_SHOWNORMAL;
                    ShellApi.ShellExecute(IntPtr.Zero, "", strPath, strExeName, "", (int)showstyle);
                }
            }
            catch
            {
            }
        }
        #endregion
        #region collect Data
        /// <summary>
        /// Searches the per-user, machine-wide and 32-bit machine-wide uninstall keys, in that
        /// order, for a subkey whose DisplayName equals p_name ignoring case, and returns its
        /// InstallLocation. This can be null if that value is missing; with no match it returns an
        /// empty string.
        /// </summary>
        private static string TryGetinstalledSoftwarePath(string p_name)
        {
            RegistryKey _RegKey = null;
            string _name;
            List<RegistryKey> _RegList = new List<RegistryKey>();

            _RegKey = new FromRegistry("", Registry.CurrentUser).openRegistryKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
            if (_RegKey != null)
                _RegList.Add(_RegKey);

            FromRegistry currentRegistry = new FromRegistry("", Registry.LocalMachine);
            _RegKey = currentRegistry.openRegistryKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");
            if (_RegKey != null)
                _RegList.Add(_RegKey);

            _RegKey = currentRegistry.openRegistryKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
            if (_RegKey != null)
                _RegList.Add(_RegKey);

            foreach (RegistryKey regkey in _RegList)
            {
                foreach (string sKeyName in regkey.GetSubKeyNames())
                {
                    RegistryKey skey = regkey.OpenSubKey(sKeyName);
                    _name = skey.GetValue("DisplayName") as string;
                    // The first match wins, so a per-user install is found before a machine-wide
                    // one.
                    if (p_name.Equals(_name, StringComparison.OrdinalIgnoreCase))
                        return skey.GetValue("InstallLocation") as string;
                }
            }
            return string.Empty;
        }
        #endregion
        #region Arguments

        /// <summary>
        /// Sends a string to another window as WM_COPYDATA in UTF-16. Unlike the ANSI message in
        /// openClick, the buffer holds two bytes per character plus room for a terminator. The
        /// method returns true whether or not the target handles the message.
        /// </summary>
        public static bool SendArgs(System.IntPtr targetHWnd, string args)
        {
            Win32.CopyDataStruct cds = new Win32.CopyDataStruct();
            try
            {
                cds.cbData = (args.Length + 1) * 2;
                cds.lpData = Win32.LocalAlloc(0x40, cds.cbData);
                // Copies args.Length characters; the extra terminator space is not written by this
                // call.
                Marshal.Copy(args.ToCharArray(), 0, cds.lpData, args.Length);
                cds.dwData = (IntPtr)1;
                Win32.SendMessage(targetHWnd, Win32.WM_COPYDATA, IntPtr.Zero, ref cds);
            }
            finally
            {
                // The structure is disposed in finally, so this also runs when SendMessage throws.
                cds.Dispose();
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Convert NorthBridge string
        /// </summary>
        /// <param name="str">string</param>
        /// <returns></returns>
        public static string getConvertedNBPNGString(string str)
        {
            // Inserts "_" before every upper-case A–Z character, then turns each backslash into
            // "_/". count shifts later insert positions by the underscores already added. Example:
            // "AbC\d" gives "_Ab_C\d", then "_Ab_C_/d".
            int count = 0, cpos = 0;
            int i;
            byte[] byStr;
            char[] strarr = str.ToCharArray();
            try
            {
                byStr = new byte[strarr.Length];
                for (i = 0; i < strarr.Length; i++)
                {
                    byStr[i] = (byte)strarr[i];
                    if (((byStr[i] >= 65) && (byStr[i] <= 90)))
                    {
                        cpos = i + count;
                        string strTmp = str.Insert(cpos, "_");
                        count++;
                        str = strTmp;
                    }
                }
                if (str.Contains(@"\"))
                {
                    str = str.Replace(@"\", @"_/");
                }
            }
            catch { }

            return str;
        }


       
        /// <summary>
        /// Returns &lt;dirPath&gt;\&lt;yyyy&gt;\&lt;month&gt; and creates both folders as needed;
        /// the month is not zero-padded, so March gives "3". An empty dirPath is returned unchanged
        /// with nothing created, and folder errors reach the caller.
        /// </summary>
        public static string getDirPathSubfolders(string dirPath,DateTime date)
        {
            string yFolder ="";
            string yPath = dirPath;
            DateTime currentDate = date;

            try
            {
                if (!dirPath.Equals(""))
                {
                    yFolder = currentDate.ToString("yyyy");
                    yPath = currentDate.Month.ToString();

                    yFolder = Path.Combine(dirPath, yFolder);
                    yPath = Path.Combine(yFolder, yPath);
                    if (!Directory.Exists(yFolder))
                    {
                        Directory.CreateDirectory(yFolder);
                    }
                    if (!Directory.Exists(yPath))
                    {
                        Directory.CreateDirectory(yPath);
                    }
                }
            }
            catch(Exception e)
            {
                throw e;
            }
            return yPath;
        }
        /// <summary>
        /// test can be updated
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool checkIfFormatCanBeUpdated(int type)
        {
            // True only for rest, stress, LP, monitor, HRV, HLT and HLT4; every other code,
            // including the other Holter recorders, gives false.
            bool bres = false;
            switch (type)
            {
                case Common.FILETYPE_REST:
                case Common.FILETYPE_STR:
                case Common.FILETYPE_LP:
                case Common.FILETYPE_MNT:
                case Common.FILETYPE_HRV:
                case Common.FILETYPE_HLT:
                case Common.FILETYPE_HLT4:
                    bres = true;
                    break;
            }
            return bres;
        }

        /// <summary>
        /// remove specific characters from the string
        /// </summary>
        /// <param name="str"></param>
        public static void removeServiceChars(ref string str)
        {
            // Removes every occurrence of the listed characters, including space, '=', NUL and the
            // apostrophe, from str in place: "AB 12/3" becomes "AB123". A null string throws
            // inside, the exception is ignored and str stays null.
            char[] charArr = new char[13];
            int posnum = -1;
            try
            {
                charArr[0] = '\\';
                charArr[1] = '/';
                charArr[2] = ':';
                charArr[3] = '*';
                charArr[4] = '?';
                charArr[5] = '\"'; 
                charArr[6] = '<';
                charArr[7] = '>'; 
                charArr[8] = '|'; 
                charArr[9] = '='; 
                charArr[10] = ' '; 
                charArr[11] = (char)0x0;
                charArr[12] = (char)0x27; 
                
                // loop to remove all service characters 
                // \/:?*"<>|
                foreach (char service in charArr)
                {
                    // Each character is removed one occurrence at a time until IndexOf returns -1.
                    if (str.Contains(service))
                    {
                        do
                        {
                            posnum = str.IndexOf(service);
                            if (posnum >= 0)
                            {
                                str = str.Remove(posnum, 1);
                            }

                        } while (posnum != -1);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// count string occurences in a text
        /// </summary>
        /// <param name="text"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static int CountStringOccurrences(string text, string pattern)
        {
            // Counts matches that do not overlap: the search resumes after the whole match, so
            // "aa" occurs twice in "aaaa", not three times.
            int count = 0;
            int i = 0;
            while ((i = text.IndexOf(pattern, i)) != -1)
            {
                i += pattern.Length;
                count++;
            }
            return count;
        }
        /// <summary>
        /// convert given text to array of strings with pattern are equal to : " "
        /// </summary>
        /// <param name="strTxt"></param>
        /// <returns></returns>
        public static string[] getStringsArray(string strTxt, string findChars)
        {
            // Splits strTxt on findChars into an array of occurrence count + 1 slots and skips
            // empty pieces, so trailing slots stay null. Example: "a  b" split on " " gives "a",
            // "b", null. With no occurrence the result is a one-slot array holding null.
            string [] arrRes = new string [1];
            string tmpStr;
            int posnum = -1;
            int i = 0;
            try {
                 int maxnum = CountStringOccurrences(strTxt, findChars);
                 if (maxnum > 0)
                 {
                     arrRes = new string[maxnum + 1];
                     do {
                         posnum = strTxt.IndexOf(findChars);
                         if (posnum >= 0)
                         {
                             tmpStr = strTxt.Substring(0, posnum);
                             strTxt = strTxt.Substring(posnum + findChars.Length, strTxt.Length - posnum - findChars.Length);
                         }
                         else
                         {
                             tmpStr = strTxt;
                             strTxt = "";
                         }
                         // Empty pieces from adjacent or leading separators are dropped without
                         // using a slot.
                         if (!tmpStr.Equals(""))
                             arrRes[i++] = tmpStr;
                     } while (!strTxt.Equals("") && i <= maxnum);
                 }
            }
            catch (Exception) { }
            return arrRes;
        
        }
        /// <summary>
        /// test from holter recorder
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool checkIfTestFromHolterRecorder(int type)
        {
            // True only for the external recorder formats Braemar, VX3, VX3P, VNL and NR; HLT and
            // HLT4 give false.
            bool testisfromholtercorder = false;
            if (type == Common.FILETYPE_BRAEMAR ||
                type == Common.FILETYPE_VX3 ||
                type == Common.FILETYPE_VX3P ||
                type == Common.FILETYPE_VNL ||
                type == Common.FILETYPE_NR)
            {
                testisfromholtercorder = true;
            }
            return testisfromholtercorder;
        }

        /// <summary>
        /// return full path and file name for test
        /// </summary>
        /// <param name="dataDir">root path to data directory</param>
        /// <param name="tob">test object</param>
        /// <returns>full path and file name for test ( rest, str, holter )</returns>
        public static string getFullFilePath(string dataDir, Test tob)
        {
            // Joins dataDir, the type folder without backslash and tob.FileName: "C:\Data",
            // FILETYPE_REST and "x.rst" give "C:\Data\Rest\x.rst". Unlike openClick, it does not
            // check whether FileName already contains the folder. An empty FileName throws inside
            // and the result is "".
            string fullFileName = "";
            string dirtype = "";
            try
            {
                dirtype = Common.getStringType(tob.Type);
                if (!tob.FileName.Substring(0, 1).Equals(@"\"))
                {
                    fullFileName = Path.Combine(dirtype, tob.FileName);
                }
                else
                {
                    // A file name with a leading backslash is appended directly: "Rest" + "\x.rst"
                    // gives "Rest\x.rst".
                    fullFileName = dirtype + tob.FileName;
                }
                fullFileName = Path.Combine(dataDir, fullFileName);
            }
            catch{}
            return fullFileName;
        }
        /// <summary>
        /// send HL7 message
        /// </summary>
        /// <param name="requestStr"></param>
        /// <param name="errorMessage"></param>
        public static bool sendHL7Request(string requestStr, ref string errorMessage)
        {
            // Sends a patient-details message for the ID given in requestStr through SQLDataBase,
            // tagged with the current time as "_yyyyMMddHHmm". Returns true only when the helper
            // reports success; exceptions return false.
            string strNewDateTime ="";
            Patient aPat = new Patient();
            aPat.IDNumber = requestStr;
            try {
                SQLDataBase mySQLHelper = new SQLDataBase(initConnectionString());
                strNewDateTime = DateTime.Now.ToString("_yyyyMMddHHmm");
                // send query message to server
                if(mySQLHelper.sendPatientDetailsMessage(aPat, strNewDateTime, ref errorMessage))
                {
                    return true;
                }
            }
            catch{}
            return false;
        }

        /// <summary>
        /// initiate connection string from settings
        /// </summary>
        /// <returns></returns>
        private static string initConnectionString()
        {
            // Builds the SQL connection string from EMS_Common.ini. An empty SourceData, or no
            // settings object, gives "".
            string strRes = "";
            string hl7DataBase = "MSSQL";
            string strUser = "";
            string strPassword = "";
            string strDataSource = "";
            if (m_settingsObject != null)
            {
                m_settingsObject.initSettings("EMS_Common.ini");
                strRes = m_settingsObject.GetSetting("", "SQLServer", "");
                strDataSource = m_settingsObject.GetSetting("", "SourceData", "");
                // With SQLServer set, the SQLServerType value replaces the "MSSQL" default, so an
                // empty type selects the OLE DB form below with user and password.
                if (!strRes.Equals(""))
                {
                    hl7DataBase = m_settingsObject.GetSetting("", "SQLServerType", "");
                    if (!hl7DataBase.ToLower().Equals(@"mssql") )
                    {
                        strUser = m_settingsObject.GetSetting("", "ServerUser", "");
                        strPassword = m_settingsObject.GetSetting("", "ServerPassword", "");
                    }
                }
                else
                {
                    // Without a configured server, the local SQL Express instance is used with the
                    // default MSSQL type.
                    strRes = @"(local)\SQLExpress";
                }
            }
            if (!strDataSource.Equals(""))
            {
                if (hl7DataBase.ToLower().Equals(@"mssql"))
                {
                    // MSSQL uses Windows integrated login and allows multiple active result sets.
                    strDataSource = string.Format("Server={0};Database={1};Trusted_Connection=True;MultipleActiveResultSets=true",strRes,strDataSource);
                }
                else
                {
                    // Other server types use the SQLOLEDB provider with the configured user and
                    // password.
                    strDataSource = string.Format("Provider=SQLOLEDB.1;Server={0};User ID={1};Password={2};Initial Catalog={3}", strRes, strUser, strPassword, strDataSource);
                }
            }
            return strDataSource;
        }
        /// <summary>
        /// get response from HL7 server
        /// </summary>
        /// <param name="requestStr"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static string getHL7Response(string requestStr, ref string errorMessage)
        {
            // Queries patient details for the ID in requestStr. On result 0 it returns
            // "ID;LastName;FirstName;Sex;yyyyMMdd;" with the birth date in that format; otherwise
            // it returns "".
            string strNewDateTime = "";
            string strResponse = "";
            int iResult = 0;
            Patient aPatient = new Patient();
            aPatient.IDNumber = requestStr;
            try {
                SQLDataBase mySQLHelper = new SQLDataBase(initConnectionString());
                strNewDateTime = DateTime.Now.ToString("_yyyyMMddHHmm");
                // send query message to server
                iResult = mySQLHelper.getPatientDetailsMessage(ref aPatient, strNewDateTime, ref errorMessage);
                if (iResult == 0)
                {
                    strResponse = aPatient.IDNumber + ";" +
                        aPatient.LastName + ";" +
                        aPatient.FirstName + ";" +
                        aPatient.Sex + ";" +
                        aPatient.BirthDate.ToString("yyyyMMdd") + ";";
                }
                // Codes 1–4 replace errorMessage with a user-facing text; any other non-zero code
                // keeps whatever message the helper set.
                switch(iResult)
                {
                    case 1: 
                        errorMessage = "Patient not found.\r\nPlease check Patient ID and try again";
                        break;
                    case 2:
                        errorMessage = "EMS can't connect to Server.\r\nPlease check properties";
                        break;
                    case 3:
                        errorMessage = "EMS can't send query to Server.\r\nPlease check properties";
                        break;
                    case 4:
                        errorMessage = "Can't get answer from HL7 Server.\r\nPlease check SQLCommand and try again";
                        break;
                }
            }
            catch { }
            return strResponse;
        }

        /// <summary>
        /// zip given files
        /// </summary>
        /// <param name="attachedFiles"></param>
        /// <param name="zipfilename"></param>
        public static void zipFiles(string[] attachedFiles, string zipfilename)
        {
            // Writes the given files into a new zip at zipfilename, replacing any existing file.
            // Each entry is named by the file name alone and stamped with the current time. Null
            // array items are skipped; a missing file throws to the caller.
            try
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(zipfilename)))
                {
                    // Level 9 is SharpZipLib's strongest compression.
                    s.SetLevel(9);
                    byte[] buffer = new byte[4096];

                    foreach (string zipFileName in attachedFiles)
                    {
                        // check if file doesn't exists
                        if(zipFileName != null)
                        {
                            ZipEntry entry = new ZipEntry(Path.GetFileName(zipFileName));
                            entry.DateTime = DateTime.Now;
                            s.PutNextEntry(entry);
                            using (FileStream fs = File.OpenRead(zipFileName))
                            {
                                int sourceBytes;
                                // The last pass reads 0 bytes, and writing 0 bytes adds nothing,
                                // so the loop ends cleanly.
                                do
                                {
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    s.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                        }
                    }
                    s.Finish();
                    s.Close();
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// if file name exists create file with new name (+1,+2...)
        /// </summary>
        /// <param name="fName"></param>
        public static void checkIfExists(ref string fName)
        {
            // Finds a free name by inserting ".n" before the last four characters, assumed to be
            // the extension: "a.zip" becomes "a.1.zip", then "a.2.zip". A name shorter than four
            // characters throws to the caller.
            string pathTmp = fName;
            string str1 = "";
            string ext = "_____";
            string strTmp;
            int num = 0;
            try
            {
                ext = fName.Substring(fName.Length - 4, 4);
                while (File.Exists(pathTmp))
                {
                    str1 = pathTmp;
                    if (num == 0)
                    {
                        str1 = str1.Substring(0, str1.Length - ext.Length);
                    }
                    else
                    {
                        // Later passes also strip the previous ".n", whose length grows with the
                        // number, so "a.9.zip" is followed by "a.10.zip".
                        strTmp = "." + num;
                        str1 = str1.Substring(0, str1.Length - ext.Length - strTmp.Length);
                    }
                    num++;
                    pathTmp = str1 + "." + num + ext;
                }

                fName = pathTmp;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        ///<summary>
        ///convert string value to double
        ///</summary>
        ///<return>double value</return>
        public static double convertToDouble(string str)
        {
            // Parses with the current culture first, then reparses with an explicit decimal
            // separator chosen from the text. Example: in a culture using ',' the text "3.5"
            // reaches the last branch and gives 3.5. If a reparse throws, the value from TryParse
            // (0 when it failed) is kept.
            double d = 0;
            try
            {
                NumberFormatInfo aNumberInfo = new NumberFormatInfo();
                double.TryParse(str, out d);
                char pointSear = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                // The current culture's separator is used only when the text contains it.
                if (pointSear == '.' && str.Contains(@"."))
                {
                    aNumberInfo.NumberDecimalSeparator = @".";
                    d = Convert.ToDouble(str, aNumberInfo);
                }
                else
                if (pointSear == ',' && str.Contains(@","))
                {
                    aNumberInfo.NumberDecimalSeparator = @",";
                    d = Convert.ToDouble(str, aNumberInfo);
                }
                else
                if (str.Contains(@"."))
                {
                    // Any text containing '.' is finally read with '.' as the decimal separator,
                    // whatever the culture.
                    aNumberInfo.NumberDecimalSeparator = @".";
                    d = Convert.ToDouble(str, aNumberInfo);
                }
            }catch
            {}
            return d;
        }

        /// <summary>
        /// Maps an input file to "&lt;TXTFILE folder&gt;\&lt;name&gt;_out.txt", so "C:\in\r.csv"
        /// becomes "&lt;TXTFILE&gt;\r_out.txt". With no settings object it returns "".
        /// </summary>
        public static string getFullTXTPathName(string fileName)
        {
            string resultPath = "";
            try {
                if (m_settingsObject != null)
                {
                    m_settingsObject.initSettings("EMS_Common.ini");
                    string rootPath = m_settingsObject.GetSetting("", "TXTFILE", "");
                    resultPath = Path.GetFileNameWithoutExtension(fileName) + "_out.txt";
                    resultPath = Path.Combine(rootPath, resultPath);
                }
            }
            catch { }
            return resultPath;
        }

        ///<summary>
        ///convert string value to double
        ///</summary>
        ///<return>double value</return>
        public static double convertStringToDouble(string str)
        {
            // Like convertToDouble but without the culture-based first try. Text without the
            // culture's own separator is parsed with '.' as the decimal separator, and any parse
            // failure gives 0.
            double d = 0;
            try
            {
                NumberFormatInfo aNumberInfo = new NumberFormatInfo();
                char pointSear = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                if (pointSear == '.' && str.Contains(@"."))
                {
                    aNumberInfo.NumberDecimalSeparator = @".";
                    d = Convert.ToDouble(str, aNumberInfo);
                }
                else
                if (pointSear == ',' && str.Contains(@","))
                {
                    aNumberInfo.NumberDecimalSeparator = @",";
                    d = Convert.ToDouble(str, aNumberInfo);
                }
                else
                {
                    d = Convert.ToDouble(str, aNumberInfo);
                }
            }
            catch
            { }
            return d;
        }

        /// <summary>
        /// Formats numbers below 1 in magnitude to one or two decimals and trims values whose
        /// default text ends in "00" to an integer; other values keep their default culture text.
        /// Example: 0.5 with digit 2 gives "0.50", with digit 1 "0.5"; 0.46 with digit 1 gives
        /// "0.5"; 2.5 stays "2.5".
        /// </summary>
        public static string convertDoubleToString(double value, int digit)
        {
            string strTmp = "";
            try {
                strTmp = string.Format(@"{0}",value);
                char[] charr = strTmp.ToCharArray();
                int count = charr.Count() - 1;
                int iVal = Convert.ToInt32(value);
                if (count > 0)
                {
                    // For negative values the magnitude is below 1 when the character after the
                    // minus sign is '0', such as "-0.46".
                    if (value < 0)
                    {
                        if (charr[1] == '0')
                        {
                            // One decimal is used when digit is 1 or the default text ends in '0';
                            // otherwise two decimals.
                            if (digit == 1 || charr[count] == '0')
                            {
                                strTmp = string.Format(@"{0:0.#}", value);
                            }
                            else
                            {
                                strTmp = string.Format(@"{0:0.00}", value);
                            }
                        }
                    }
                    else
                    {
                        if (charr[0] == '0')
                        {
                            if (digit == 1 || charr[count] == '0')
                            {
                                strTmp = string.Format(@"{0:0.#}", value);
                            }
                            else
                            {
                                strTmp = string.Format(@"{0:0.00}", value);
                            }
                        }
                    }
                    // check for x.00 double values
                    if (charr[count-1] == '0' && charr[count] == '0')
                    {
                        // Checked on the default text from the start, so a value whose text ends
                        // in "00", such as 100, is returned rounded to an integer; Convert.ToInt32
                        // throwing on very large values leaves the earlier text.
                        strTmp = string.Format("{0}", Convert.ToInt32(value));
                    }
                }
            }
            catch { }
            return strTmp;
        }

        public static string convertDoubleToString(double value)
        {
            // Two-decimal default for convertDoubleToString.
            return Common.convertDoubleToString(value,2);
        }
    }
}
