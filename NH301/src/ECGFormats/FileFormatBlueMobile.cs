/*
 * Loads 12 leads of raw ECG samples from a binary reader into m_ECGData. The bytes are stored lead
 * after lead, and each sample is 16 bits with the high byte first. The sample count per lead is
 * capped at MAXSMP times the sample-rate factor. A related file path is then built, and FileName
 * switches to it if that file exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using EvdaTix;

namespace ECGFormats
{
    public class FileFormatBlueMobile : ECGFormats.FileFormatRest
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileFormatBlueMobile(string fileName, int fileType) : base(fileName, fileType)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void read(BinaryReader br, int param)
        {
            int iNLead = 0;
            int iNSample = 0;

            int iTotalTime = 0;
            int maxFrameSamples = 0;

            short val = 0;

            // Scales to a 500 Hz base. For example, m_SampleRate 1000 gives factor 2, so each lead
            // holds up to 2 * MAXSMP samples.
            double lSampleRate = m_SampleRate / 500d;
            string strL1 = "";

            maxFrameSamples = ECGFormats.FileFormatRest.MAXSMP * ((int)lSampleRate);

            iTotalTime = 12 * maxFrameSamples * 2;

            strL1 = Path.Combine(Path.GetDirectoryName(this.FileName), Path.GetFileNameWithoutExtension(this.FileName) + Hebrew.Text(2446));

            byte[] m_Bytes = new byte[iTotalTime];

            m_Bytes = br.ReadBytes(iTotalTime);

            // Samples per lead = bytes / 12 leads / 2 bytes. For example, 24000 bytes gives 1000
            // samples.
            TestSmp = m_Bytes.Count() / 12 / 2;

            if (TestSmp > maxFrameSamples)
                TestSmp = maxFrameSamples;
            
            for (int i = 0; i < m_Bytes.Count(); i+=2)
            {
                // After every TestSmp * 2 bytes, writing moves to the next lead and restarts at
                // sample 0.
                if (i % (TestSmp * 2) == 0 && i != 0)
                {
                    iNLead++;
                    iNSample = 0;
                }

                if (iNLead >= 12)
                    break;

                // Joins a byte pair with the first byte high. Bytes 0x01 and 0x02 give 0x0102,
                // which is 258.
                val = (short)m_Bytes[i + 1];

                val = (short)(((byte)val) | ((short)((byte)(m_Bytes[i]) << 8)));

                m_ECGData[iNLead][iNSample++] = val;
            }

            m_strNum = 35;
            m_CurStrip = TestSmp;

            if (m_CurStrip > maxFrameSamples)
                m_CurStrip = maxFrameSamples;

            m_strParams[16] = "" + TestSmp;

            // Points to the companion file built from the same directory and base name. FileName
            // is switched only if the converted path exists.
            strL1 = convertToFileFormat(strL1, 0);

            if (File.Exists(strL1))
                FileName = strL1;
        }
    }
}
