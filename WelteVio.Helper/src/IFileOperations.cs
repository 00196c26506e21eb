/*
 * Abstracts reading and writing XML files, deleting a file and listing the files in a path.
 */
using System.Collections.ObjectModel;
using System.Xml;

namespace WelteVio.Helper
{
    public interface IFileOperations
    {
      XmlDocument ReadXML(string fileName);
      bool WriteXML(string fileName);
      bool Delete(string file);
      Collection<string> GetFiles(string path);
    }
}
