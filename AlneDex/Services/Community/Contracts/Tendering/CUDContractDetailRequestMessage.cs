// Stand-in for the product's own code: the request message CUDContractDetailRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail records to create, update and delete.</summary>
    [MessageContract]
    public class CUDContractDetailRequestMessage : RequestMessageDataContract
    {
        public CUDContractDetailRequestMessage()
        {
        }

        public CUDContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
