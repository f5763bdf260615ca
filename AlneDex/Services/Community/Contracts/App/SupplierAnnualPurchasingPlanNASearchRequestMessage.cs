// Stand-in for the product's own code: the request message SupplierAnnualPurchasingPlanNASearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanNASearchRequestMessage : RequestMessageDataContract
    {
        public SupplierAnnualPurchasingPlanNASearchRequestMessage()
        {
        }

        /// <summary>The plans' acquisitions and needs matching the query parameters, for the caller.</summary>
        public SupplierAnnualPurchasingPlanNASearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
