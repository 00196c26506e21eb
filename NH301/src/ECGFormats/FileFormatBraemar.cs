/*
 * Loads a Braemar ECG recording through the native ECGLIB functions instead of through the stream
 * the base class hands in. read closes that reader and opens the record by file name via
 * RecordOpen, which may first copy the file to the temp folder and repair it there. It then opens
 * the signal stream for sample count, sample rate, lead count and start time. If an annotation
 * stream opens, its profile strings fill the device, serial, patient, hospital and order fields,
 * with getValue and checkLegal parsing the miscellaneous string. Native handles are closed in
 * reverse order of opening, and any failure surfaces as a FileLoadException.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;

namespace ECGFormats
{
	//read braemar file
	public class FileFormatBraemar : FileFormatHolter
	{
        /// <summary>
        /// Recorder serial number taken from the annotation profile; it stays empty until read
        /// runs, and also when no annotation stream opens.
        /// </summary>
        string m_RecorderSerialN;
        public FileFormatBraemar(string fileName, int fileType)
			: base(fileName, fileType)
		{
            m_RecorderSerialN = "";
        }

        public string RecorderSerialN {
            get {
                return m_RecorderSerialN;
            }
        }
        protected override unsafe void read(BinaryReader br, int param)
		{
            string strText = "";
            string strText1 = "";
            string strText2 = "";

            // The passed reader is never used, so it is closed before the native library opens the
            // same file by name.
            br.Close();
            try {
                DateTime dt;
                string file = NSLibApp.NSLibLocale.BraemarFileExt;
                IntPtr recordP = IntPtr.Zero;
                IntPtr signalP = IntPtr.Zero;
                try {
                    RecordOpen(ref recordP);
                    signalP = NativeMethods.ECGLIB_SignalStreamOpen(recordP, file, NativeConstants.ECGLIB_READ);
                    int uintTestSample = (int)NativeMethods.ECGLIB_SignalStreamLength(signalP);
                    TestSmp = uintTestSample;
                    // The library reports the rate scaled by 65536, so integer division recovers
                    // whole hertz; for example, 16777216 / 65536 = 256, and any fraction is
                    // truncated.
                    SampleRate = (int)NativeMethods.ECGLIB_SignalStreamGetSampleRateX65536(signalP) / 65536;
                    TotalLeadNum = NativeMethods.ECGLIB_SignalStreamGetNumberOfChannels(signalP);
                    // The stream start is a count of seconds added to the locale's base date,
                    // which DateTime.Parse reads with the current culture.
                    TimeSpan ts = TimeSpan.FromSeconds(NativeMethods.ECGLIB_SignalStreamGetStartTimeLocal(signalP));
                    DateTime dtBase = DateTime.Parse(NSLibApp.NSLibLocale.BraemarFileBaseDate);
                    TestDateTime = dtBase.Add(ts);

                    IntPtr annotationStreamP;
                    annotationStreamP = NativeMethods.ECGLIB_AnnotationStreamOpen(signalP, NSLibApp.NSLibLocale.BraemarFileAnxExt, NativeConstants.ECGLIB_READ);
                    // Without an annotation stream, the signal fields are still set, but the
                    // patient, hospital and order fields and initPlanData are skipped.
                    if (annotationStreamP != IntPtr.Zero) {
                        try {
                            // One 80-byte stack buffer is reused for every profile string, so each
                            // value must be converted before the next read overwrites it.
                            byte* buffer = stackalloc byte[1 * 80];
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileRecordType, "", 0, buffer, 80);
                            // Record type, serial number and birth date are decoded as ANSI up to
                            // the first zero byte; the name, ID, hospital and miscellaneous fields
                            // go through StringFromNativeUtf8.
                            string parameters = Marshal.PtrToStringAnsi((IntPtr)buffer);
                            DevString = parameters;
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileRecordSerialNo, "", 0, buffer, 80);
                            parameters = Marshal.PtrToStringAnsi((IntPtr)buffer);
                            RecorderSerial = m_RecorderSerialN = parameters;
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFilePatientID, "", 0, buffer, 80);
                            Patient.IDNumber = StringFromNativeUtf8((IntPtr)buffer);
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileFirstName, "", 0, buffer, 80);
                            Patient.FirstName = StringFromNativeUtf8((IntPtr)buffer);
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileLastName, "", 0, buffer, 80);
                            Patient.LastName = StringFromNativeUtf8((IntPtr)buffer);
                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileDateOfBirth, "", 0, buffer, 80);
                            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.CreateSpecificCulture(NSLibApp.NSLibLocale.DateCulture);
                            // If parsing fails, dt is left as DateTime.MinValue, which the next
                            // comparison replaces with the default date, so BirthDate is never
                            // earlier than DEFAULTDATETIME.
                            DateTime.TryParseExact(Marshal.PtrToStringAnsi((IntPtr)buffer), NSLibApp.NSLibLocale.DefaultDateFormat, provider, System.Globalization.DateTimeStyles.None, out dt);
                            DateTime def = EvdaTix.Common.DEFAULTDATETIME;
                            Patient.BirthDate = (dt < def ? def : dt);

                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileHospitalName, "", 0, buffer, 80);
                            HospName = StringFromNativeUtf8((IntPtr)buffer);

                            NativeMethods.ECGLIB_AnnotationStreamReadProfileString(annotationStreamP, NSLibApp.NSLibLocale.BraemarFileMiscellaneous, "", 0, buffer, 80);
                            strText = StringFromNativeUtf8((IntPtr)buffer);
                            //Gender
                            strText1 = getValue(strText, NSLibApp.NSLibLocale.BraemarFileMiscellaneousGender);
                            // The gender value is upper-cased and matched against the locale's
                            // male text first (1), then its female text (0); anything else,
                            // including an empty value, gives 2.
                            Patient.Sex = (uint)(strText1.ToUpper().Contains(NSLibApp.NSLibLocale.BraemarFileMiscellaneousGenderMale) ? 1 :
                                                (strText1.ToUpper().Contains(NSLibApp.NSLibLocale.BraemarFileMiscellaneousGenderFemale) ? 0 : 2));
                            //Order Number
                            strText2 = getValue(strText, NSLibApp.NSLibLocale.BraemarFileMiscellaneousOrderNumber);
                            // Escaping backslashes are stripped from the order number before it is
                            // stored.
                            checkLegal(ref strText2);
                            Order = strText2;

                            this.initPlanData();

                        }
                        finally {
                            // The annotation stream was opened from signalP, so it is closed
                            // before the signal stream and the record in the outer finally.
                            NativeMethods.ECGLIB_AnnotationStreamClose(annotationStreamP);
                        }
                        annotationStreamP = IntPtr.Zero;
                    }
                }
                finally {
                    if (signalP != IntPtr.Zero) {
                        NativeMethods.ECGLIB_SignalStreamClose(signalP);
                    }
                    if (recordP != IntPtr.Zero) {
                        NativeMethods.ECGLIB_RecordClose(recordP);
                    }
                }

            }
            catch (Exception e) {
                // Wraps any failure, including repair and open errors from RecordOpen, keeping the
                // original as the inner exception; FileName may already point at the temp copy.
                throw new FileLoadException(NSLibApp.NSLibLocale.BranemarFileNotLoadExp + FileName + NSLibApp.NSLibLocale.BranemarFileNotLoadExp1 + e.Message, e);
            }

        }

        protected override void write(BinaryWriter wr, bool rewrite)
        {

        }
        /// <summary>
        /// Removes a backslash when the character after it is in specChar, keeping that character,
        /// and repeats. For example, "A\/B" finds '\' at 1, sees '/', becomes "A/B", then IndexOf
        /// returns -1 and the loop ends. An exception leaves strParameters as processed so far.
        /// </summary>
        private void checkLegal(ref string strParameters)
        {
            string strSpec = "\\/*:?\"<>|";
            string leftstr, rightstr;
            char[] specChar = new char[7];
            char[] orderChar = new char[strParameters.Length];
            char chOrder;
            int nPointer = -1;
            bool findresult = false;
            try {
                specChar = strSpec.ToCharArray();
                do {
                    findresult = false;
                    nPointer = strParameters.IndexOf('\\');
                    orderChar = strParameters.ToCharArray();
                    if (nPointer >= 0) {
                        chOrder = orderChar[nPointer + 1];
                        for (int i = 0; i < 7; i++) {
                            if (specChar[i] == chOrder) {
                                findresult = true;
                                break;
                            }
                        }
                        if (findresult) {
                            leftstr = strParameters.Substring(0, nPointer);
                            rightstr = strParameters.Substring(nPointer + 1, strParameters.Length - nPointer - 1);
                            strParameters = leftstr + rightstr;
                        }
                        else {
                            // A backslash followed by any other character stops the whole scan,
                            // leaving later backslashes untouched.
                            break;
                        }
                    }
                } while (nPointer > 0);
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the text after '=' in the segment that starts at strFind and ends at the first
        /// ';' (or, failing that, at BraemarFilterStringSpec). For example, "Sex=M;Order=12" with
        /// "Order" gives "12". It returns "" when strFind is absent, and the whole segment when
        /// there is no '='.
        /// </summary>
        private string getValue(string strParameters, string strFind)
        {
            string strText = "";
            int nPointer;

            nPointer = strParameters.IndexOf(strFind);
            if (nPointer >= 0) {
                strText = strParameters.Substring(nPointer, strParameters.Length - nPointer);
                nPointer = strText.IndexOf(';');
                if (nPointer < 0)
                    nPointer = strText.IndexOf(NSLibApp.NSLibLocale.BraemarFilterStringSpec);
                if (nPointer >= 0) {
                    strText = strText.Substring(0, nPointer);
                }
                nPointer = strText.IndexOf('=');
                if (nPointer >= 0) {
                    strText = strText.Substring(nPointer + 1, strText.Length - nPointer - 1);
                }
            }

            return strText;
        }
        /// <summary>
        /// Opens the record by FileName. For a repairable error, it copies the file to the temp
        /// folder, repairs the copy and calls itself again. Other errors throw with a locale
        /// message.
        /// </summary>
        private void RecordOpen(ref IntPtr ECGRecord)
        {
            //Will it actually open this file?
            ECGRecord = NativeMethods.ECGLIB_RecordOpen(FileName, NativeConstants.ECGLIB_READ);
            // Open failed?
            if (ECGRecord == IntPtr.Zero) {
                // 8 is the value NativeConstants gives ECGLIB_ERROR_WRONG_DECRYPTION_KEY; in that
                // case the record is reopened through RecordOpenEx.
                if (NativeMethods.ECGLIB_GetLastError() == 8u) {
                    // Open the record in a special mode, in which the index is not built. 
                    // We will be able to read all of the record except the event annotations 
                    // (i.e. QRS, adverse heartbeats, etc)
                    ECGRecord = NativeMethods.ECGLIB_RecordOpenEx(FileName, NativeConstants.ECGLIB_READ, 1, null, NSLibApp.NSLibLocale.BraemarFileNextVersion);
                    if (ECGRecord == IntPtr.Zero) {
                        throw new Exception(NSLibApp.NSLibLocale.BraemarFileIndexUnknown);
                    }
                }
                else {
                    // Is the record possibly recoverable? (e.g. If the recorder is shut off before the 
                    // end of the recording, there will be data still in the memory buffer of the recorder 
                    // that has not been saved to the file. With this error, we can try to make the repaired 
                    // file usable.)
                    if (NativeMethods.ECGLIB_RecordIsPotentiallyRepairable(NativeMethods.ECGLIB_GetLastError()) > 0) {
                        //Yes - recoverable
                        // We don't want to accidentally destroy the file on disk, so copy it somewhere else.
                        string tempFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(FileName));
                        try {
                            // Overwrites any temp file of the same name; if the copy fails, the
                            // original exception is replaced by a locale message.
                            File.Copy(FileName, tempFileName, true);
                        }
                        catch {
                            throw new Exception(NSLibApp.NSLibLocale.BraemarFileNotRepairableIndex);
                        }

                        // From here on, FileName names the copy, so the repair, the reopen and
                        // later error messages all use it.
                        FileName = tempFileName;

                        // Try repairing the record.
                        if (NativeMethods.ECGLIB_RecordRepair(FileName, null, IntPtr.Zero) != 0)
                            throw new Exception(NSLibApp.NSLibLocale.BraemarFileRepairIndexFailed);

                        // Try opening the file again
                        RecordOpen(ref ECGRecord);
                        // The recursive call has already set ECGRecord or thrown, so nothing below
                        // should run.
                        return;
                    }
                    else if (NativeMethods.ECGLIB_GetLastError() == 1u) {
                        // 1 is the value NativeConstants gives ECGLIB_ERROR_CANT_OPEN_FILE.
                        throw new Exception(NSLibApp.NSLibLocale.BraemarFileIsdecryption);
                    }
                    else {
                        throw new Exception(NSLibApp.NSLibLocale.BraemarFileOtherError);
                    }
                }
            }
        }
    }
}
