// Stand-in for the product's own code: the request message InitPageRedirectionManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the page redirection management: its opening search.</summary>
    [MessageContract]
    public class InitPageRedirectionManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitPageRedirectionManagementModelRequestMessage()
        {
        }

        public InitPageRedirectionManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public SearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
