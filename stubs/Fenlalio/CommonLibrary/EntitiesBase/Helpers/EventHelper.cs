// Stand-in for the maker's framework: records on a business transaction the process and document it works on, and makes the
// time-stamp receipts (and their references) of events.
namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;

    public static class EventHelper
    {
        public static void FillBusinessTransactionProcessInfo(BusinessTransaction context, string processCodeBuyerSide, string processCodeSupplierSide, string documentIdentifier, string documentType, string detail)
        {
            context.ProcessInfo.ProcessCodeBuyerSide = processCodeBuyerSide;
            context.ProcessInfo.ProcessCodeSupplierSide = processCodeSupplierSide;
            context.ProcessInfo.DocumentIdentifier = documentIdentifier;
            context.ProcessInfo.DocumentType = documentType;
            context.ProcessInfo.Detail = detail;
        }

        /// <summary>
        /// The receipt of an event over a content hash, stamped with this machine's UTC clock,
        /// without keeping it (the caller persists it where it belongs).
        /// </summary>
        public static FenlalioReceipt GetTimeStampReferenceNoPersistReceipt(string eventCode, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo,
            string documentDescription, string documentReference, string contentHash, string companyCode)
        {
            return new FenlalioReceipt
            {
                EventCode = eventCode,
                DocumentDescription = documentDescription,
                DocumentReference = documentReference,
                ContentHash = contentHash,
                CompanyCode = companyCode,
                ResponsibleUser = sessionInfo != null ? sessionInfo.ResponsibleUser : null,
                TimeStamp = DateTime.UtcNow
            };
        }

        /// <summary>
        /// The reference of the time stamp of an event's document over its content hash: the receipt is made as
        /// GetTimeStampReferenceNoPersistReceipt makes it (event code: the receipt event) and named by its event, document
        /// reference and UTC time (ISO 8601). The arguments the callers pass as null, true or false are not used here.
        /// </summary>
        public static string GetTimeStampReference(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, object relatedObject, object relatedDocument,
            string documentDescription, string documentReference, DocumentTypeEnum documentType, string contentHash, object signature, bool persist, object file, object fileName,
            string providerName, ReceiptEventEnum receiptEvent, object companyCode, bool synchronous, object options)
        {
            FenlalioReceipt receipt = GetTimeStampReferenceNoPersistReceipt(receiptEvent.ToString(), applicationInfo, sessionInfo, processInfo, documentDescription, documentReference,
                contentHash, sessionInfo != null ? sessionInfo.LoggedCompanyCode : null);
            return string.Format("{0}:{1}:{2}:{3:o}", providerName, receipt.EventCode, receipt.DocumentReference, receipt.TimeStamp);
        }
    }
}
