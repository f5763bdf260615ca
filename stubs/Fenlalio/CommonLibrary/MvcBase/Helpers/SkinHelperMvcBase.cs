// Stand-in for the maker's framework: the skin lookup of the pages. No skin store ships with the program, so a skin is the plain
// one of the code asked (the application's DefaultSkinCode setting, or "Default", when none is asked): no logo, no login HTML,
// the pages' own defaults for their flags.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Configuration;

    public static class SkinHelperMvcBase
    {
        public static SkinItem Get(string skinCode, string applicationName, bool avoidUsingCloudImages, string station)
        {
            string code = !string.IsNullOrEmpty(skinCode) ? skinCode : (ConfigurationManager.AppSettings["DefaultSkinCode"] ?? "Default");
            return new SkinItem { Code = code };
        }
    }
}
