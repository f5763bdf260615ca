// Stand-in for the maker's framework: the portals' settings, read from the appSettings of the configuration file: a number setting
// of a portal as "Portal.<code>.<mask>.Width", else (when the default is asked for) the portals' default "Portal.Default.<mask>.Width";
// none set, a width of 0.
namespace Fenlalio.CommonLibrary.Common.Settings.Portals
{
    using System.Configuration;

    public static class PortalSettingsCollection
    {
        public static PortalNumberSettingItem GetNumberSettings(string portalCode, NumberDataMask mask, bool useDefault)
        {
            int width;
            if (!int.TryParse(ConfigurationManager.AppSettings["Portal." + portalCode + "." + mask + ".Width"], out width) && useDefault)
                int.TryParse(ConfigurationManager.AppSettings["Portal.Default." + mask + ".Width"], out width);
            return new PortalNumberSettingItem { Width = width };
        }
    }
}
