/*
 * Holds web-service and document-storage settings as public string fields that XmlSerializer
 * writes under the root element "WebServiceSettings". The constructor sets every field to "", so
 * no field starts out null. The ISettings methods store nothing: SaveSetting ignores its
 * arguments, and GetSetting returns "" or 0 whatever section, key or default it is given.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;
using System.Xml.Serialization;
namespace EvdaTix
{
    [XmlRoot("WebServiceSettings")]
    public class WebServiceSettings : ISettings
    {
        /// <summary>
        /// XmlSerializer leaves out null strings, so starting from "" keeps every element in the
        /// written XML.
        /// </summary>
        public WebServiceSettings(){
            SapStorage = "";
            SapStorageCategory = "";
            SapStorageWsapplication = "";
            DocumentCategoryIdRest = "";
            DocumentCategoryIdStress = "";
            DocumentDescription = "";
            DocumentDocumentOu = "";
            Institution = "";
            CreateDocLinkUrl = "";
            Z45StressUrl = "";
            WsUserName = "";
            WsUserPass = "";
        }
        ~WebServiceSettings(){ }
        public string SapStorage;
        public string SapStorageCategory;
        public string SapStorageWsapplication;
        public string DocumentCategoryIdRest;
        public string DocumentCategoryIdStress;
        public string DocumentDescription;
        public string DocumentDocumentOu;
        public string Institution;
        public string CreateDocLinkUrl;
        public string Z45StressUrl;

        public string WsUserName;
        public string WsUserPass;

        public void SaveSetting(string Section, string Key, string Setting) { }
        public void SaveSetting(string Section, string Key, int Setting) { }
        /// <summary>
        /// Returns "" even when Default is something else; the real values are only in the public
        /// fields.
        /// </summary>
        public string GetSetting(string Section, string Key, string Default){
            return "";
        }
        public int GetSetting(string Section, string Key, int Default)
        {
            return 0;
        }

    }
}
