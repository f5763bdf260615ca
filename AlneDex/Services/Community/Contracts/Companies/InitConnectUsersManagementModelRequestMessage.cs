// Stand-in for the product's own code: the request message InitConnectUsersManagementModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the ConnectUsersManagement screen with the caller's context and the action that opens it.</summary>
    [MessageContract]
    public class InitConnectUsersManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitConnectUsersManagementModelRequestMessage()
        {
        }

        public InitConnectUsersManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public GetCompanyNameByResourcesQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
