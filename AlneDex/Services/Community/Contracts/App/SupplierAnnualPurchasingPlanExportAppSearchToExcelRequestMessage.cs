// Stand-in for the product's own code: the request message SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage : RequestMessageDataContract
    {
        public SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage()
        {
        }

        /// <summary>The plans found by the query parameters, exported to a spreadsheet of the archive.</summary>
        public SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract AppSearchQueryParameters { get; set; }
    }
}
