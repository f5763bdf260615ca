// Stand-in for the maker's framework: what CreateTempDocumentBusinessTransaction gives back: the stored document's id.
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class CreateTempDocumentBusinessTransactionOutput : BusinessTransactionOutput
    {
        public long DocumentID { get; set; }
    }
}
