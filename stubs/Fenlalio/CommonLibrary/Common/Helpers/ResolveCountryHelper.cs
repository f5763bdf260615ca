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

        // The country of the culture resolved (none when that culture names no country).
        public static RegionInfo ResolveCountry()
        {
            CultureInfo culture = ResolveCulture();
            if (culture == null || culture.IsNeutralCulture || string.IsNullOrEmpty(culture.Name))
                return null;
            try
            {
                return new RegionInfo(culture.Name);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }

        // The culture of the language given (a culture name such as pt-PT), else the one resolved from the request.
        public static CultureInfo ResolveCulture(string language)
        {
            if (!string.IsNullOrEmpty(language))
            {
                try
                {
                    return CultureInfo.GetCultureInfo(language);
                }
                catch (CultureNotFoundException)
                {
                }
            }
            return ResolveCulture();
        }
    }
}
