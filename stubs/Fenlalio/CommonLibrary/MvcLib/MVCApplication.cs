// Stand-in for the maker's framework: the web application's framework settings, as the screens read them.
namespace Fenlalio.CommonLibrary.MvcLib
{
    public static class MVCApplication
    {
        public static MVCApplicationSettings Settings { get; } = new MVCApplicationSettings();
    }
}
