// Stand-in for the maker's framework: the settings of the environment an application runs in, read from the appSettings of its
// configuration file.
namespace Fenlalio.CommonLibrary.Common.Configuration
{
    using System.Configuration;

    public static class EnvironmentConfiguration
    {
        // Whether a procedure's dates are checked against the working days and hours (the setting "ValidateWorkingHours"); none when
        // the setting is not given (part 024's procedure edit then checks them).
        public static bool? ValidateWorkingHours
        {
            get
            {
                bool validate;
                return bool.TryParse(ConfigurationManager.AppSettings["ValidateWorkingHours"], out validate) ? validate : (bool?)null;
            }
        }
    }
}
