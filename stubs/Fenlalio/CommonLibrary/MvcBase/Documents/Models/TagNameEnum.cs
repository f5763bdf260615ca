// Stand-in for the maker's framework: the names of the tags a document carries.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static class TagNameEnum
    {
        // A document the buyer added to a reply from a message (the reply analysis edit marks it in its list of documents).
        public const string DocumentAddedByBuyerFromMessage = "DocumentAddedByBuyerFromMessage";
    }
}
