// Stand-in for the maker's framework: a controller's resolver reads the text of a sentence code (a help text, a tooltip). No
// resource file or translator is rebuilt, so the code reads as the code itself, as the localized strings manager reads it.
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    using System.Web.Mvc;

    public static class DependencyResolverExtensions
    {
        public static string Resolve(this IDependencyResolver resolver, string sentenceCode)
        {
            return LocalizedStringsManager.GetManagerWithSharedResources().GetValue(sentenceCode, string.Empty);
        }
    }
}
