// Stand-in for the product's own code: the response message GetCompanyInfoForAutocompleteResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies found for the auto-complete.</summary>
    [MessageContract]
    public class GetCompanyInfoForAutocompleteResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyInfoForAutocompleteQueryResultSetDataContract> QueryResult { get; set; }
    }
}
