// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the annual purchasing plan search operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanSearchRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanSearchRequestMessage()
        {
        }

        public AnnualPurchasingPlanSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AnnualPurchasingPlanSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
