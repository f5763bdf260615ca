// Stand-in for the product's own code: the request message InitTermsOfUseManagementModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the TermsOfUseManagement screen with the caller's context, its first search parameters and the action that opens it.</summary>
    [MessageContract]
    public class InitTermsOfUseManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitTermsOfUseManagementModelRequestMessage()
        {
        }

        public InitTermsOfUseManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TermsOfUseSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
