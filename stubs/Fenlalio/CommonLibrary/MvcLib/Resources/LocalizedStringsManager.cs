// Stand-in for the maker's framework: the manager of the localized strings (a screen's sentences with the shared ones). No
// resource file or translator is rebuilt, so no string has a translation: a code reads as the code itself, as the other
// sentences of the stand-in do; a code not given reads as the default given.
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    public class LocalizedStringsManager
    {
        // The manager that reads the screens' strings with the shared resources.
        public static LocalizedStringsManager GetManagerWithSharedResources() => new LocalizedStringsManager();

        public string GetValue(string code, string defaultValue) => string.IsNullOrEmpty(code) ? defaultValue : code;
    }
}
