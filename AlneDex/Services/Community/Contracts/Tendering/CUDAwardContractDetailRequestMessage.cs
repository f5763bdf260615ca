// Stand-in for the product's own code: the request message CUDAwardContractDetailRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contracts of award details to create, update and delete.</summary>
    [MessageContract]
    public class CUDAwardContractDetailRequestMessage : RequestMessageDataContract
    {
        public CUDAwardContractDetailRequestMessage()
        {
        }

        public CUDAwardContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AwardContractDetailCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardContractDetailUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
