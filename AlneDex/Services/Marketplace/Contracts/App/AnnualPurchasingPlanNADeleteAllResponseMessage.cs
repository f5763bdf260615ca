// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADeleteAllResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's searched acquisitions or needs delete operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanNADeleteAllResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ErrorCode { get; set; }
    }
}
