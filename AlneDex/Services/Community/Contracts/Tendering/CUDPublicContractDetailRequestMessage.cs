// Stand-in for the product's own code: the request message CUDPublicContractDetailRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public contract details to create, update and delete.</summary>
    [MessageContract]
    public class CUDPublicContractDetailRequestMessage : RequestMessageDataContract
    {
        public CUDPublicContractDetailRequestMessage()
        {
        }

        public CUDPublicContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PublicContractDetailCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublicContractDetailUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
