// Stand-in for the maker's framework: the translation component's static sentences (part 024's contract notice view: its download
// all button's text), read as a translated sentence of the screen (its default when the translator does not answer).
namespace Fenlalio.CommonLibrary.Components.Translation
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class TranslationComponent
    {
        // The resource path names where the sentence is kept among the application's resources (the translator knows it by its code).
        public static string GetStaticSentence(string screenCode, string defaultValue, string resourcePath)
        {
            return new TranslatorValueWrapper { ScreenCode = screenCode, DefaultValue = new StringValueWrapper(defaultValue) }.Value;
        }
    }
}
