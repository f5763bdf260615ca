// Stand-in for the maker's framework: the expressions' global helpers. AttributeTranslate is an element attribute's text (a button's
// text, title or help) by its sentence code, with its default text: a translated sentence, which (no translator service is rebuilt)
// reads as the default text.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public static class Global
    {
        public static IValueWrapper<string> AttributeTranslate(string defaultText, string sentenceCode)
        {
            return new TranslatorValueWrapper { SentenceCode = sentenceCode, ScreenCode = sentenceCode, DefaultValue = new StringValueWrapper(defaultText) };
        }
    }
}
