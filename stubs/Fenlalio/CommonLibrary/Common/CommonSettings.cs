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
    }
}
