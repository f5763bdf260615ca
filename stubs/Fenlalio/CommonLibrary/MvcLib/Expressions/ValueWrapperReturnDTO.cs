// Stand-in for the maker's framework: the pair of an id and a value that a screen sends to the page for each placeholder of a
// sentence (written to an element's data-sentencevalues as { id, value }, as the screens that build the pair by hand write it).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class ValueWrapperReturnDTO<TId, TValue>
    {
        public ValueWrapperReturnDTO(TId id, TValue value)
        {
            this.id = id;
            this.value = value;
        }

        public TId id { get; set; }

        public TValue value { get; set; }
    }
}
