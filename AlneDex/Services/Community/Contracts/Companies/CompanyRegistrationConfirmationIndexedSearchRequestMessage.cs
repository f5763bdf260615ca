// Stand-in for the product's own code: the request message CompanyRegistrationConfirmationIndexedSearchRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the company registration confirmations.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistrationConfirmationIndexedSearchRequestMessage()
        {
        }

        public CompanyRegistrationConfirmationIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
