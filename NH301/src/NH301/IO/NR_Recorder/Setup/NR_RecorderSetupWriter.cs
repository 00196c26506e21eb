using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NH301.IO.NR_Recorder.Record.AES;
using NH301.IO.NR_Recorder.Record.GUID;
using NH301.IO.NR_Recorder.Record.Section2;

namespace NH301.IO.NR_Recorder.Setup
{
    /// <summary>
    /// Writes the setup file that programs an NR recorder for the next patient. It holds the
    /// sections the recorder copies into the record header, laid out as there: each section is its
    /// 16-byte section GUID, its UInt32 length (header included) and its body.
    /// Section 2: a UInt16 descriptor count, then per descriptor its UInt16 type, UInt16 length
    /// (4 header bytes included) and the descriptor block as AESManager describes it, left
    /// unencrypted: the recorder encrypts it with the record's key when it starts recording.
    /// Section 3: the user data list (UserDataSerializer).
    /// </summary>
    public class NR_RecorderSetupWriter
    {
        public byte[] CreateConfigurationFile(List<KeyValuePair<Section2DescriptorType, string>> demographics, List<UserData> userData)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                WriteSection(ms, SetupSectionType.Section2, CreateDemographicsSection(demographics));
                WriteSection(ms, SetupSectionType.Section3, new UserDataSerializer().Serialize(userData));
                return ms.ToArray();
            }
        }

        private static void WriteSection(Stream output, SetupSectionType section, byte[] body)
        {
            for (int i = 0; i < 16; i++)
                output.WriteByte(GUIDStorage.NrGuidNumbers[(int)section, i]);
            byte[] length = BitConverter.GetBytes((uint)(20 + body.Length));
            output.Write(length, 0, length.Length);
            output.Write(body, 0, body.Length);
        }

        private static byte[] CreateDemographicsSection(List<KeyValuePair<Section2DescriptorType, string>> demographics)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write((ushort)demographics.Count);
                foreach (KeyValuePair<Section2DescriptorType, string> entry in demographics)
                {
                    byte[] block = CreateDescriptorBlock(entry.Key, entry.Value);
                    bw.Write((ushort)entry.Key);
                    bw.Write((ushort)(block.Length + 4));
                    bw.Write(block);
                }
                bw.Flush();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The plain descriptor block: type, text length with its zero byte, code page 0
        /// (Latin-1), text, zero byte, zero padding to whole 16-byte blocks.
        /// </summary>
        public static byte[] CreateDescriptorBlock(Section2DescriptorType type, string value)
        {
            byte[] text = Encoding.GetEncoding(28591).GetBytes(value ?? String.Empty);
            int length = text.Length + 1;
            byte[] block = new byte[(AESManager.HeaderSize + length + 15) / 16 * 16];
            block[0] = (byte)type;
            BitConverter.GetBytes((ushort)length).CopyTo(block, 1);
            text.CopyTo(block, AESManager.HeaderSize);
            return block;
        }
    }
}
