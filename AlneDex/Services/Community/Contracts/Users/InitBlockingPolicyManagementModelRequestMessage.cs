// Stand-in for the product's own code: the request message of the Community users service's InitBlockingPolicyManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the blocking policies management: its opening search.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementModelRequestMessage : InitManagementModelRequestMessage<BlockingPolicySearchQueryParametersDataContract>
    {
        public InitBlockingPolicyManagementModelRequestMessage()
        {
        }

        public InitBlockingPolicyManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
