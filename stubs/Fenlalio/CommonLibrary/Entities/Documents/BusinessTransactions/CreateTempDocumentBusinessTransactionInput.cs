// Stand-in for the maker's framework: what CreateTempDocumentBusinessTransaction records: the archive's temporary file and its owners.
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;

    public class CreateTempDocumentBusinessTransactionInput
    {
        public string FileName { get; set; }

        /// <summary>The file's size in bytes.</summary>
        public long FileSize { get; set; }

        /// <summary>The archive id of the temporary file.</summary>
        public string FileId { get; set; }

        public CustomList<Owner> Owners { get; set; }
    }
}
