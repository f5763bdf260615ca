// Stand-in for the maker's framework: the platform's common settings, read from appSettings.
using System.Configuration;

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonSettings
    {
        public static string ApplicationName
        {
            get { return Read("ApplicationName", "AlneDex"); }
        }

        public static string SystemUserCode
        {
            get { return Read("SystemUserCode", "SYSTEM"); }
        }

        public static string SystemCompanyCode
        {
            get { return Read("SystemCompanyCode", "SYSTEM"); }
        }

        public static string CommonDataBaseName
        {
            get { return Read("CommonDataBaseName", "Common"); }
        }

        private static string Read(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }
    }
}
