// Stand-in for the product's own code: the request message of the Community users service's InitBlockingPolicyManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the blocking policies management bulk action: its opening search.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitBlockingPolicyManagementBulkActionModelRequestMessage()
        {
        }

        public InitBlockingPolicyManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BlockingPolicySearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
