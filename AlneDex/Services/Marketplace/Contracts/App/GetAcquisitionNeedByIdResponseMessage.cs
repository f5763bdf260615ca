// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.GetAcquisitionNeedByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisition or need by its id operation.</summary>
    [MessageContract]
    public class GetAcquisitionNeedByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanNADataContract AcquisitionNeed { get; set; }
    }
}
