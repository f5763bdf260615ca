// Stand-in for the product's own code: the request message InitCompanyFeedbackManagementModelRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the company feedback management screen with the caller's context, its search and the action that opens it.</summary>
    [MessageContract]
    public class InitCompanyFeedbackManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyFeedbackManagementModelRequestMessage()
        {
        }

        public InitCompanyFeedbackManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CompanyFeedbackSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
