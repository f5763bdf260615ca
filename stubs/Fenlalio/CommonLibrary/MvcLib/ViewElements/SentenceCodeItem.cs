// Stand-in for the maker's framework: one argument of a translated text as the page sends it to the browser (the sentence code it is
// translated under, none for a raw text, and its value), as the elements' data-sentencevalues attribute lists them.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class SentenceCodeItem<TCode, TValue>
    {
        public SentenceCodeItem(TCode translatorId, TValue value)
        {
            TranslatorId = translatorId;
            Value = value;
        }

        public TCode TranslatorId { get; set; }

        public TValue Value { get; set; }
    }
}
