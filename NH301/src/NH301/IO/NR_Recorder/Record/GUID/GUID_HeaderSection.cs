/*
 * Finds which of seven record sections a buffer starts with by comparing its first 16 bytes with
 * each row of a fixed 7-by-16 byte table. ReadSectionGUID only reads the static table in
 * GUIDStorage and keeps no state. The index of the first row that matches all 16 bytes picks the
 * section value, and no match gives SectionUnknown.
 */
using System.IO;

using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.GUID
{
    public class GUIDHeaderSection
    {
        #region File Read Methods

        #region Read Section ID
        //GUID Section.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecordSectionType ReadSectionGUID(byte[] dataBuffer)
        {
            // Starts as SectionUnknown, and this is also the result when no row matches.
            var retVal = RecordSectionType.SectionUnknown;
            int count = 0;
            int j = 0;
            int i = 0;

            // i is declared outside the loop so that after the break it still holds the index of
            // the matching row.
            for (i = 0; i < 7; i++)
            {
                count = 0;
                // All 16 bytes are compared with no early exit, so dataBuffer needs at least 16
                // bytes or the indexing throws; only its first 16 bytes are looked at.
                for (j = 0; j < 16; j++)
                    if (GUIDStorage.NrGuidNumbers[i, j] == dataBuffer[j])
                        count++;
                // Leaving here keeps i on the first full match, so a later identical row could
                // never be chosen.
                if (count == 16)
                    break;
            }

            // With no match the loop ends with count from the last row, which is below 16, so this
            // test is false. With a buffer equal to row 3, count is 16 and i is 3, giving
            // Section3.
            if (count == 16)
            {
                switch (i)
                {
                    case 0:
                        retVal = RecordSectionType.Section0;
                        break;

                    case 1:
                        retVal = RecordSectionType.Section1;
                        break;

                    case 2:
                        retVal = RecordSectionType.Section2;
                        break;

                    case 3:
                        retVal = RecordSectionType.Section3;
                        break;

                    case 4:
                        retVal = RecordSectionType.Section4;
                        break;

                    case 5:
                        retVal = RecordSectionType.Section5;
                        break;

                    case 6:
                        retVal = RecordSectionType.Section6;
                        break;
                }
            }
            else
                retVal = RecordSectionType.SectionUnknown;
            return retVal;
        }
        #endregion
        #endregion
    }

    #region GUID Storage Class
    /// <summary>
    /// Holds the fixed byte patterns that ReadSectionGUID checks against.
    /// </summary>
    class GUIDStorage
    {
        #region NR GUID
        /// <summary>
        /// The row order sets the mapping: row 0 gives Section0 and so on up to row 6, which gives
        /// Section6.
        /// </summary>
        internal static readonly byte[,] NrGuidNumbers = new byte[7, 16]{
                { 0x42, 0x41, 0xFA, 0x7A, 0x11, 0x52, 0x45, 0x29, 0xB3, 0x35, 0x60, 0x97, 0x4D, 0x99, 0x49, 0xAF },
                { 0x76, 0xA2, 0x5E, 0x73, 0x87, 0x55, 0x49, 0xF5, 0x81, 0x26, 0xC1, 0x83, 0xC1, 0x31, 0x3A, 0xF3 },
                { 0x38, 0xF0, 0x5E, 0xC8, 0x22, 0x91, 0x4B, 0xBC, 0x95, 0x44, 0x93, 0xB4, 0x88, 0xB6, 0x87, 0x44 },
                { 0x89, 0x14, 0x62, 0x3C, 0xBD, 0x42, 0x4D, 0x13, 0x81, 0xD0, 0xEC, 0xB4, 0x10, 0xCF, 0xC9, 0xD1 },
                { 0xD2, 0xF3, 0xB7, 0x46, 0x3D, 0xD8, 0x4C, 0x78, 0xBE, 0xC9, 0xD2, 0xA2, 0x64, 0xE2, 0x5F, 0x5B },
                { 0x5F, 0xA5, 0xD2, 0xD8, 0x8C, 0x67, 0x47, 0x4B, 0x9A, 0x5F, 0xA2, 0xC0, 0xFE, 0x2A, 0x54, 0xE7 },
                { 0x93, 0x15, 0x24, 0xCA, 0x27, 0x5C, 0x47, 0xB5, 0xBA, 0x49, 0xA1, 0xFD, 0x18, 0x50, 0x5B, 0xB3 },
                      }; 
        #endregion
    } 
    #endregion
}
