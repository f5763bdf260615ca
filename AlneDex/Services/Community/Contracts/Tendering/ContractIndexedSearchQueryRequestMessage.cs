// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryRequestMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the contract indexed search query operation.</summary>
    [MessageContract]
    public class ContractIndexedSearchQueryRequestMessage : RequestMessageDataContract
    {
        public ContractIndexedSearchQueryRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public ContractIndexedSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The criteria, the paging window and the order of the search.</summary>
        [MessageBodyMember]
        public ContractIndexedSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
