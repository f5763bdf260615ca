// Stand-in for the product's own code: the request message of the Community companies service's InitCompanyRegistrationConfirmationManagementModel (the registration confirmations' management opening search), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCompanyRegistrationConfirmationManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyRegistrationConfirmationManagementModelRequestMessage()
        {
        }

        public InitCompanyRegistrationConfirmationManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
