/*
 * Offers the settings calls as empty no-ops. Both SaveSetting overloads discard their input, and
 * both reads ignore Default, returning an empty string or 0.
 */
using System.Xml.Serialization;

namespace EvdaTix
{
    public class ViewSetting
    {
        public ViewSetting()
        { }
        ~ViewSetting() { }
        public void SaveSetting(string Section, string Key, string Setting) { }
        public void SaveSetting(string Section, string Key, int Setting) { }
        public string GetKeyValue(string Key, string Default)
        {

            return "";
        }
        public int GetSetting(string Section, string Key, int Default) { return 0; }
    }
}
