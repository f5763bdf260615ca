// Stand-in for the maker's framework: the sentence a text value wrapper stands for, as the page's scripts receive a format's
// values (Key: the sentence code of a translated text, none for a plain text; IsTranslatable: the text is a translated sentence;
// HasReference: there is a text).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public static class ValueWrapperSentenceExtensions
    {
        extension(IValueWrapper<string> wrapper)
        {
            public string Key => (wrapper as TranslatorValueWrapper)?.ScreenCode;

            public bool IsTranslatable => wrapper is TranslatorValueWrapper;

            // Whether the part of a format refers to a text at all (none: a missing part).
            public bool HasReference => wrapper != null;
        }
    }
}
