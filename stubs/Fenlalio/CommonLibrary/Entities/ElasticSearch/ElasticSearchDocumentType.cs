// Stand-in for the maker's framework: the kinds of documents the full-text index (ElasticSearch) holds, one index each.
namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public enum ElasticSearchDocumentType
    {
        BuyerDossier
    }
}
