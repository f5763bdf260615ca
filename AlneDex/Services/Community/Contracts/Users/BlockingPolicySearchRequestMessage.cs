// Stand-in for the product's own code: the request message BlockingPolicySearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The blocking policies search.</summary>
    [MessageContract]
    public class BlockingPolicySearchRequestMessage : SearchRequestMessage<BlockingPolicySearchQueryParametersDataContract>
    {
        public BlockingPolicySearchRequestMessage()
        {
        }

        public BlockingPolicySearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
