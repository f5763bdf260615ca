// Stand-in for the maker's framework: records on a business transaction the process and document it works on.
namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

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
    }
}
