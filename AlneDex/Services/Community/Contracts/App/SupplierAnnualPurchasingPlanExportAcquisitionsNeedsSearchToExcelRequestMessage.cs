// Stand-in for the product's own code: the request message SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage : RequestMessageDataContract
    {
        public SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage()
        {
        }

        /// <summary>The acquisitions and needs found by the query parameters, exported to a spreadsheet of the archive.</summary>
        public SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract AcquisitionsNeedsSearchQueryParameters { get; set; }

        [MessageBodyMember]
        public SupplierSearchForDataContract Type { get; set; }
    }
}
