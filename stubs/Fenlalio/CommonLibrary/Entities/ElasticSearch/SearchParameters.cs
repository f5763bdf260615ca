// Stand-in for the maker's framework: a search of the full-text index (ElasticSearch): where the server is, the words, the index,
// how many identifiers at most and the fields the words are looked for in.
namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public class SearchParameters
    {
        public string ConnectionString { get; set; }

        public string Term { get; set; }

        public ElasticSearchDocumentType Index { get; set; }

        public int Size { get; set; }

        public string[] DocumentFields { get; set; }
    }
}
