// Stand-in for the product's own code: the request message of the Community users service's CUDBlockingPolicy, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDBlockingPolicyRequestMessage : RequestMessageDataContract
    {
        public CUDBlockingPolicyRequestMessage()
        {
        }

        public CUDBlockingPolicyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<BlockingPolicyCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BlockingPolicyUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
