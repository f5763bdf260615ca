// Stand-in for the product's own code: the response message CompanyVATSearchQueryResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyVATSearchQueryResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of companies found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyVATSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
