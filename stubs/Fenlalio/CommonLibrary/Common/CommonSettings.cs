// Stand-in for the maker's framework: the settings an application reads from its config (appSettings).
namespace Fenlalio.CommonLibrary.Common
{
    using System;
    using System.Configuration;

    public static class CommonSettings
    {
        /// <summary>The running application (appSettings "ApplicationName", a name of ApplicationNamesEnum).</summary>
        public static ApplicationNamesEnum ApplicationName
        {
            get { return (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), ConfigurationManager.AppSettings["ApplicationName"]); }
        }

        /// <summary>The company that system jobs act as (appSettings "SystemCompanyCode").</summary>
        public static string SystemCompanyCode
        {
            get { return ConfigurationManager.AppSettings["SystemCompanyCode"]; }
        }

        /// <summary>The user that system jobs act as (appSettings "SystemUserCode").</summary>
        public static string SystemUserCode
        {
            get { return ConfigurationManager.AppSettings["SystemUserCode"]; }
        }
    }
}
