// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies found by name.</summary>
    [MessageContract]
    public class CompanyRefSearchQueryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
