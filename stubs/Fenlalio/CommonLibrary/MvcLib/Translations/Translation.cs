// Stand-in for the maker's framework: a word of a sentence and the value put in its place, as the screens hand them to the
// client side (data-sentencevalues: one { word, value } object a value).
namespace Fenlalio.CommonLibrary.MvcLib.Translations
{
    public class Translation<TWord, TValue>
    {
        public Translation(TWord word, TValue value)
        {
            this.word = word;
            this.value = value;
        }

        // Lower case: the names the client script reads.
        public TWord word { get; private set; }

        public TValue value { get; private set; }
    }
}
