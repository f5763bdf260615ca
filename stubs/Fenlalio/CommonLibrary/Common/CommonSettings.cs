// Stand-in for the maker's framework: the settings every application shares, read from the
// appSettings of its configuration file.
namespace Fenlalio.CommonLibrary.Common
{
    using System.Configuration;

    public static class CommonSettings
    {
        public static ApplicationNameSetting ApplicationName => new ApplicationNameSetting(ConfigurationManager.AppSettings["ApplicationName"]);

        public static string SystemUserCode => ConfigurationManager.AppSettings["SystemUserCode"];

        public static string SystemCompanyCode => ConfigurationManager.AppSettings["SystemCompanyCode"];

        // Fewest characters a quick search takes: the setting "SimpleSearchMinCharacters", else 0 (no minimum).
        public static int SimpleSearchMinCharacters
        {
            get
            {
                int count;
                return int.TryParse(ConfigurationManager.AppSettings["SimpleSearchMinCharacters"], out count) ? count : 0;
            }
        }

        // Rows of a grid page: the setting "DefaultGridPageSize", else 10.
        public static int DefaultGridPageSize
        {
            get
            {
                int size;
                return int.TryParse(ConfigurationManager.AppSettings["DefaultGridPageSize"], out size) && size > 0 ? size : 10;
            }
        }
    }
}
