// Stand-in for the maker's framework: the business transaction that records a temporary file of the archive (one the
// archive keeps for a user and company) as a stored document of its owners, so that they can fetch it.
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Common;

    public class CreateTempDocumentBusinessTransaction : BusinessTransaction
    {
        public CreateTempDocumentBusinessTransaction(BusinessTransaction parent)
            : base("Documents.CreateTempDocument", parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo, false)
        {
        }

        public CreateTempDocumentBusinessTransactionInput Input { get; set; }

        public CreateTempDocumentBusinessTransactionOutput Output { get; set; }

        /// <summary>Stores the document (location "Temp", its file available) with the input's owners; the output gives its id.</summary>
        protected override void ExecuteInternal()
        {
            var document = new Document
            {
                FileId = Input.FileId,
                Name = Input.FileName,
                Size = Input.FileSize,
                KeyLocation = "Temp",
                State = DocumentStateEnum.Awaiting_Delivery,
                UploadedDateTime = DateTime.UtcNow,
                Owners = new EntityList<Owner>(),
                File = new File { FileId = Input.FileId, Name = Input.FileName, State = FileStateEnum.Available, Storage = "Temp" },
            };
            if (Input.Owners != null)
                document.Owners.AddRange(Input.Owners);
            document.Persist();
            Output = new CreateTempDocumentBusinessTransactionOutput { DocumentID = document.Id };
        }
    }
}
