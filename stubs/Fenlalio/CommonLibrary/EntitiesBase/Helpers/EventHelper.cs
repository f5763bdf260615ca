// Stand-in for the maker's framework: records on a business transaction the process and document it works on.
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
    }
}
