/*
 * Writes a FieldsCollection to FileName as text in a single-byte encoding, refusing multi-byte
 * encodings and collections whose IsValidExport is false.
 */
using System;
using System.Text;
using QUADEBEX;
using QUADEBEX.Data;
using System.IO;
using QUADEBEX.Handlers;

namespace QUADEBEX.IO
{
    /// <summary>
    /// This class receive a health record and writes it to a gdt file
    /// </summary>
    public static class Writer
    {
        public static void WriteFile(FieldsCollection transferSet, string FileName, Encoding SBCSEncoding)
        {
            if(!SBCSEncoding.IsSingleByte)
                throw new Exception("Wrong parameters for the decoding. Please supply a single byte encoding format");
            if (transferSet.IsValidExport)
            {
                // WriteAllText replaces any existing file with the same name.
                File.WriteAllText(FileName, transferSet.GetSerializableString(), SBCSEncoding);
                return;
            }
            throw new Exception("the array of fields is either null or invalid");
        }
    }
}
