// Stand-in for the product's own code: the response message CUDPublicContractDetailResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public contract details as created and updated.</summary>
    [MessageContract]
    public class CUDPublicContractDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PublicContractDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublicContractDetailDataContract> UpdatedEntities { get; set; }
    }
}
