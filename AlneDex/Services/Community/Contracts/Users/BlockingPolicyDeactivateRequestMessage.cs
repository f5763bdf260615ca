// Stand-in for the product's own code: the request message BlockingPolicyDeactivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the blocking policies of the ids.</summary>
    [MessageContract]
    public class BlockingPolicyDeactivateRequestMessage : RequestMessageDataContract
    {
        public BlockingPolicyDeactivateRequestMessage()
        {
        }

        public BlockingPolicyDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord BlockingPolicysToDeactivate { get; set; }
    }
}
