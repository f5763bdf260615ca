// Stand-in for the product's own code: the response message CUDAnnualPurchasingPlanNAContractNoticeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanNAContractNoticeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNAContractNoticeCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNAContractNoticeUpdateDataContract> UpdatedEntities { get; set; }
    }
}
