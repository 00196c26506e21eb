/*
 * Replaces the target file with a one-line text record made by formatting patient name, ID, birth
 * date, hospital name, sex and order. The order is first escaped by checkLegal, which puts
 * Hebrew.Text(2440) before each character in a set of seven. If the new file is missing after
 * creation, FileName is cleared and an exception is thrown.
 */
using EvdaTix;
using System;
using System.IO;
using System.Windows;
using System.Runtime.CompilerServices;

namespace ECGFormats
{
    public class FileFormatBIN : ECGFormats.Fileformat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileFormatBIN(string fileName, int fileType) : base(fileName, fileType)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            // The supplied binary writer is closed and the file deleted so File.CreateText can
            // write the record in text form instead.
            wr.Close();
            File.Delete(FileName);
            string strSex;
            StreamWriter iniWriter;
            string strLine;
            string birth = String.Format(Hebrew.Text(1962), Patient.BirthDate);
            string gend;
            // Sex value 1 picks Hebrew.Text(1320); every other value, including unset ones, picks
            // Hebrew.Text(1314).
            if (Patient.Sex == 1)
                strSex = Hebrew.Text(1320);
            else
                strSex = Hebrew.Text(1314);
            gend = String.Format(Hebrew.Text(1994), strSex);
            iniWriter = File.CreateText(FileName);
            if (File.Exists(FileName))
            {
                string tmpOrder = Order;

                // checkLegal reads character 0 before testing length, so an empty order is passed
                // through unescaped rather than checked.
                if (!Order.Equals(""))
                    checkLegal(ref tmpOrder);
                string ordr = String.Format(Hebrew.Text(2012), tmpOrder);
                strLine = String.Format(Hebrew.Text(2034), Patient.LastName, Patient.FirstName, Patient.IDNumber, birth, HospName, gend, ordr);
                iniWriter.WriteLine(strLine);
                iniWriter.Close();
            }
            else
            {
                iniWriter.Close();
                File.Delete(FileName);
                FileName = "";
                throw new System.Exception(Hebrew.Text(2382));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkLegal(ref string strValue)
        {
            string legalValue = Hebrew.Text(2422);
            string tmpAMBa = "";
            string tmpAMBb = "";
            int len = 7;
            char[] inForbibben = new char[len];
            char c;
            int j = 0;

            inForbibben = legalValue.ToCharArray();
            // Walks the string while it grows. On a match, the insert goes before the matched
            // character and j advances by two. Example: "ab" with b in the set becomes "a" +
            // insert + "b" and j moves from 1 to 3.
            do
            {
                c = strValue.ToCharArray()[j];
                for (int k = 0; k < len; k++)
                {
                    if (c == inForbibben[k] && j >= 0)
                    {
                        tmpAMBa = strValue.Substring(0, j);
                        tmpAMBb = strValue.Substring(j, strValue.Length - j);
                        strValue = tmpAMBa + Hebrew.Text(2440) + tmpAMBb;
                        j++;
                        break;
                    }
                }
                j++;
            } while (j < strValue.Length);
        }
    }
}
