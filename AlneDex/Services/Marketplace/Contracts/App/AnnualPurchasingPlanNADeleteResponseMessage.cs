// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADeleteResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisitions or needs delete operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanNADeleteResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ErrorCode { get; set; }
    }
}
