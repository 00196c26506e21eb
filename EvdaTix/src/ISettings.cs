/*
 * Contract for saving and reading settings addressed by section and key, with string and Int32
 * overloads.
 */
using System;

namespace EvdaTix
{
        public interface ISettings
        {
            void SaveSetting(string Section, string Key, string Setting);
            void SaveSetting(string Section, string Key, Int32 Setting);

            string GetSetting(string Section, string Key, string Default);
            Int32 GetSetting(string Section, string Key, Int32 Default);
        }
}
