// Stand-in for the product's own code: the response message of the Community users service's CUDBlockingPolicy, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDBlockingPolicyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BlockingPolicyCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BlockingPolicyDataContract> UpdatedEntities { get; set; }
    }
}
