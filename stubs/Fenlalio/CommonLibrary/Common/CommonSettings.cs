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

        // The system company the opportunities are kept under (the setting "OpportunitySystemCompanyCode"; part 024's contract notice view).
        public static string OpportunitySystemCompanyCode => ConfigurationManager.AppSettings["OpportunitySystemCompanyCode"];

        // The name of the marketplace the application serves (the setting "MarketPlaceName"), the release of its message boxes' addresses.
        public static string MarketPlaceName => ConfigurationManager.AppSettings["MarketPlaceName"];

        // The code of the portal the application serves (the setting "PortalCode").
        public static string PortalCode => ConfigurationManager.AppSettings["PortalCode"];

        // The name of the database the common entities (counters ...) are kept in.
        public static string CommonDataBaseName => ConfigurationManager.AppSettings["CommonDataBaseName"];
        // Fewest characters a quick search takes: the setting "SimpleSearchMinCharacters", else 0 (no minimum).
        public static int SimpleSearchMinCharacters
        {
            get
            {
                int count;
                return int.TryParse(ConfigurationManager.AppSettings["SimpleSearchMinCharacters"], out count) ? count : 0;
            }
        }

        // The release the application runs (the setting "CurrentReleaseName"); none when the setting is not given.
        public static ApplicationNamesEnum? CurrentReleaseName
        {
            get
            {
                string name = ConfigurationManager.AppSettings["CurrentReleaseName"];
                return string.IsNullOrEmpty(name) ? (ApplicationNamesEnum?)null : (ApplicationNamesEnum)System.Enum.Parse(typeof(ApplicationNamesEnum), name, true);
            }
        }

        // The e-mail event type (its number) of each event's short name: the setting "EmailEventTypeMapping", entries
        // "ShortName=Number" separated by ';'; empty when the setting is not given.
        public static System.Collections.Generic.Dictionary<string, int> EmailEventTypeMapping
        {
            get
            {
                var mapping = new System.Collections.Generic.Dictionary<string, int>();
                string setting = ConfigurationManager.AppSettings["EmailEventTypeMapping"];
                if (!string.IsNullOrEmpty(setting))
                {
                    foreach (string entry in setting.Split(';'))
                    {
                        string[] pair = entry.Split('=');
                        int number;
                        if (pair.Length == 2 && int.TryParse(pair[1].Trim(), out number))
                            mapping[pair[0].Trim()] = number;
                    }
                }
                return mapping;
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

        // Rows a grid asks its data source for at once: the setting "DefaultGridDatasourceSize", else 100.
        public static int DefaultGridDatasourceSize
        {
            get
            {
                int size;
                return int.TryParse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"], out size) && size > 0 ? size : 100;
            }
        }

        // The time zone a public (anonymous) visitor's dates are shown in: the setting "PublicDefaultTimeZoneCode".
        public static string PublicDefaultTimeZoneCode => ConfigurationManager.AppSettings["PublicDefaultTimeZoneCode"];
    }
}
