// Stand-in for the product's own code: the request message BlockingPolicyActivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the blocking policies of the ids.</summary>
    [MessageContract]
    public class BlockingPolicyActivateRequestMessage : RequestMessageDataContract
    {
        public BlockingPolicyActivateRequestMessage()
        {
        }

        public BlockingPolicyActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord BlockingPolicysToActivate { get; set; }
    }
}
