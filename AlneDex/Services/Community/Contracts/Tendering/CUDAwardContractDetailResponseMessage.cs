// Stand-in for the product's own code: the response message CUDAwardContractDetailResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contracts of award details as created and updated.</summary>
    [MessageContract]
    public class CUDAwardContractDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardContractDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardContractDetailDataContract> UpdatedEntities { get; set; }
    }
}
