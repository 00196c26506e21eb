/*
 * Writes FileName as plain text, one line per m_valueNames entry, each from getParamString at that
 * entry's index.
 */
using System.IO;

namespace ECGFormats
{
	internal class FileFormatTXT : Fileformat
	{
		public FileFormatTXT(string fileName, int fileType, string testName)
			: base(fileName, fileType)
		{
			m_TestName = testName;
		}

		protected override void read(BinaryReader br, int param)
		{
		}

		protected override void write(BinaryWriter wr, bool rewrite)
		{
			int i = 0;
			string text = "";
			// The given writer is closed before FileName is reopened with FileMode.Create, which
			// truncates it.
			wr.Close();
			using (FileStream stream = new FileStream(FileName, FileMode.Create, FileAccess.Write))
			{
				using (var sw = new StreamWriter(stream))
				{
					foreach (string item in m_valueNames)
					{
						text = getParamString(i);
						sw.WriteLine(text);
						i++;
					}

					sw.Close();
				}
			}
		}
	}
}
