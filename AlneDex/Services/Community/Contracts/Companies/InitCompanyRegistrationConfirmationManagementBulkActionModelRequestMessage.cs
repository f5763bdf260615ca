// Stand-in for the product's own code: the request message of the Community companies service's InitCompanyRegistrationConfirmationManagementBulkActionModel (the registration confirmations' bulk action opening search), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage()
        {
        }

        public InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
