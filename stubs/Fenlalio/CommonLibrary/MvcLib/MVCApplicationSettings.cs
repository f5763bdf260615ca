// Stand-in for the maker's framework: the framework settings of the web application.
namespace Fenlalio.CommonLibrary.MvcLib
{
    public class MVCApplicationSettings
    {
        // The settings every screen shares.
        public MVCApplicationStandardSettings Standard { get; } = new MVCApplicationStandardSettings();
    }
}
