// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADeleteAllRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's searched acquisitions or needs delete operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanNADeleteAllRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanNADeleteAllRequestMessage()
        {
        }

        public AnnualPurchasingPlanNADeleteAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AnnualPurchasingPlanNADeleteAllQueryParametersDataContract QueryParameters { get; set; }
    }
}
