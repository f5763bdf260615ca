// Stand-in for the maker's framework: one value of a translated sentence, as the page's scripts read it (its sentence key and
// its value).
namespace Fenlalio.CommonLibrary.Helpers
{
    public class SentenceValuePair<TKey, TValue>
    {
        public SentenceValuePair(TKey sentenceKey, TValue value)
        {
            SentenceKey = sentenceKey;
            Value = value;
        }

        public TKey SentenceKey { get; set; }

        public TValue Value { get; set; }
    }
}
