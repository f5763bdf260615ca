// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADeleteRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisitions or needs delete operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanNADeleteRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanNADeleteRequestMessage()
        {
        }

        public AnnualPurchasingPlanNADeleteRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> ListNAToDelete { get; set; }

        [MessageBodyMember]
        public long AnnualPurchasingPlanAPPId { get; set; }
    }
}
