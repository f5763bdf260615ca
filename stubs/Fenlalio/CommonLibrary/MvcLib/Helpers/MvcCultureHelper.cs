// Stand-in for the maker's framework: the culture of the request (the language the screens are shown in): the signed-in
// user's language, else the thread's.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Globalization;

    public static class MvcCultureHelper
    {
        public static CultureInfo CurrentLanguage
        {
            get
            {
                string code = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage;
                return string.IsNullOrEmpty(code) ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(code);
            }
        }

        // The culture of the request under the name other screens read.
        public static CultureInfo Current => CurrentLanguage;
    }
}
