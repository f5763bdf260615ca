// Stand-in for the product's own code: the response message TermsOfUseSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use found.</summary>
    [MessageContract]
    public class TermsOfUseSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
