// Stand-in for the product's own code: the request message InitPageRedirectionManagementBulkActionModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the page redirection management's bulk actions: their opening search.</summary>
    [MessageContract]
    public class InitPageRedirectionManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitPageRedirectionManagementBulkActionModelRequestMessage()
        {
        }

        public InitPageRedirectionManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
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
