// Stand-in for the product's own code: the request message SupplierAnnualPurchasingPlanSearchByAPPRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanSearchByAPPRequestMessage : RequestMessageDataContract
    {
        public SupplierAnnualPurchasingPlanSearchByAPPRequestMessage()
        {
        }

        /// <summary>The published plans matching the query parameters, for the caller.</summary>
        public SupplierAnnualPurchasingPlanSearchByAPPRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract QueryParameters { get; set; }
    }
}
