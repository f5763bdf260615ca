// Stand-in for the product's own code: the request message of the Community users service's InitBlockingPolicyManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the blocking policies management: its opening search.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitBlockingPolicyManagementModelRequestMessage()
        {
        }

        public InitBlockingPolicyManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public BlockingPolicySearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
