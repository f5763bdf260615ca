// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryResponseMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the contract indexed search query operation.</summary>
    [MessageContract]
    public class ContractIndexedSearchQueryResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The notices found, in the page asked.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractIndexedSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
