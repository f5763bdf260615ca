// Stand-in for the product's own code: the ProcessPDFReceiptEvent business transaction: not carried out in this build (its call fails with NotImplementedException): the receipt holds the time-stamped hash of a PDF kept elsewhere (PDFFileId) from the time-stamping authority, an outside service that this build holds no client for.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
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
            throw new NotImplementedException();
        }
    }
}
