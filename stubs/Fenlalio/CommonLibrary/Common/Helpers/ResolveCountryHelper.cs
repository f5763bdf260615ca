// Stand-in for the maker's framework: finds the culture of the person making the request (the user edit gives a new user it).
namespace Fenlalio.CommonLibrary.Common.Helpers
{
    using System.Globalization;
    using System.Web;

    public static class ResolveCountryHelper
    {
        // The first culture the request's browser asks for that this machine knows, else the culture of the request's language.
        public static CultureInfo ResolveCulture()
        {
            string[] languages = HttpContext.Current != null ? HttpContext.Current.Request.UserLanguages : null;
            foreach (string language in languages ?? new string[0])
            {
                try
                {
                    return CultureInfo.GetCultureInfo(language.Split(';')[0].Trim());
                }
                catch (CultureNotFoundException)
                {
                }
            }
            return Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage;
        }
    }
}
