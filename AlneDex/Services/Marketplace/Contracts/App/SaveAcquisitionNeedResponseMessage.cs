// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.SaveAcquisitionNeedResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisition or need save operation.</summary>
    [MessageContract]
    public class SaveAcquisitionNeedResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanNADataContract SavedAcquisitionNeedToSave { get; set; }

        [MessageBodyMember]
        public string ErrorCode { get; set; }
    }
}
