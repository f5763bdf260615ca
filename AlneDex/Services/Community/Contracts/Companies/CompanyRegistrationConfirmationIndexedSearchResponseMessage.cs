// Stand-in for the product's own code: the response message CompanyRegistrationConfirmationIndexedSearchResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of company registration confirmations found.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
