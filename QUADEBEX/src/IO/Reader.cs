using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using QUADEBEX;
using QUADEBEX.Data;
using QUADEBEX.Handlers;

namespace QUADEBEX.IO
{
    /// <summary>
    /// This class reads a filestream line by line, and returns the fields grouped by sentence.
    /// the filestream need to be open for read.
    /// </summary>
    public static class Reader
    {
        /// <summary>
        /// Reads a given filestream into a list of sentences.
        /// </summary>
        /// <param name="fileStream">the file stream to be read</param>
        /// <param name="SBCSEncoding">a single byte encoding</param>
        /// <returns>the list of sentences, or null if a line length cannot be read</returns>
        public static List<FieldsCollection> ReadFile(FileStream fileStream, Encoding SBCSEncoding)
        {
            // Line lengths count bytes, but ReadChars counts characters. The two only agree when
            // the encoding is single-byte.
            if (!SBCSEncoding.IsSingleByte)
                throw new  GDTException("Wrong parameter is passed as a SBCSEncoding variable", null, GDTExceptionType.Critical);
            //create a list to holdmultible findings
            List<FieldsCollection> sentenceCollections = new List<FieldsCollection>();
            try
            {
                FieldsCollection fc = new FieldsCollection();
                using (BinaryReader br = new BinaryReader(fileStream, SBCSEncoding))
                {
                    int FileLength = (int)br.BaseStream.Length;
                    while (br.BaseStream.Position < FileLength)
                    {
                        int LineLength;
                        // Each line starts with a three-digit length that covers the whole line.
                        // Example: "013" + 4-char code + 4-char value + CRLF = 13, so the value is
                        // 13-3-4-2 = 4 chars.
                        if (!Int32.TryParse(new String(br.ReadChars(3)), out LineLength))
                            return null;
                        // 9 is the smallest valid line: 3 length digits + a 4-char code + CRLF,
                        // with an empty value.
                        if (LineLength < 9)
                            throw new FileLoadException("A line length value less than 9 bytes", fileStream.Name);
                        
                        string value = new String(br.ReadChars(LineLength - 3));
                        
                        // Lines that do not end in CRLF are skipped; their bytes have already been
                        // consumed.
                        if (!(value.EndsWith("\r\n")))
                            continue;

                        string SubFieldName = value.Substring(0, 4);
                        string shouldBeTheID = DefaultFieldsCollection.GetFieldFKNameByCode(SubFieldName);
                        string SubFieldValue = value.Substring(4, LineLength - 3 - 4 - 2);
                        FK fieldsFK = DefaultFieldsCollection.GetFieldFKByCode(SubFieldName);

                        // A SentenceID field starts a new sentence. Fields before the first
                        // SentenceID go into a collection that is never added, so they are
                        // dropped.
                        if (fieldsFK == FK.SentenceID)
                        {
                            fc = new FieldsCollection();
                            sentenceCollections.Add(fc);
                        }
                        Field IDWithValue= new Field(fieldsFK);
                        IDWithValue.FKCode = SubFieldName;
                        IDWithValue.Value= SubFieldValue;
                        Field ID = IDWithValue;
                        fc.Add(ID);
                    }
                }
            }
            catch (Exception ex)
            {
                sentenceCollections = null;
                throw new GDTException("Filed in Reader class", ex, GDTExceptionType.Critical);
            }
            return sentenceCollections;
        }
    }
}
