// Stand-in for the maker's framework: the culture of the request (the language the screens are shown in).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Globalization;

    public static class MvcCultureHelper
    {
        public static CultureInfo CurrentLanguage => CultureInfo.CurrentUICulture;
    }
}
