// Stand-in for the product's own code: the ProcessPDFReceiptEvent business transaction: the receipt of the event (TSAEvent) over the PDF kept in the archive's File storage (PDFFileId): its SHA-1 hash as the archive computes it, the document's reference and type, the company, time-stamped by the framework's receipt helper (EventHelper); a PDF the archive does not hold is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using IAdapter;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class ProcessPDFReceiptEventBusinessTransaction : BusinessTransaction
    {
        public ProcessPDFReceiptEventBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessPDFReceiptEvent", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public ProcessPDFReceiptEventBusinessTransactionInput Input { get; set; }

        public ProcessPDFReceiptEventBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            IAdapterInterface files = ArchiveStorage.Location("File");
            if (!files.Exists(Input.PDFFileId, string.Empty))
                throw new KeyNotFoundException("PDF file " + Input.PDFFileId + " does not exist.");
            Output = new ProcessPDFReceiptEventBusinessTransactionOuput
            {
                Receipt = EventHelper.GetTimeStampReferenceNoPersistReceipt(Input.TSAEvent, ApplicationInfo, SessionInfo, ProcessInfo,
                    Input.DocumentType.ToString(), Input.DocumentReference, files.GetSHA1Hash(Input.PDFFileId), Input.CompanyCode),
            };
        }
    }
}
