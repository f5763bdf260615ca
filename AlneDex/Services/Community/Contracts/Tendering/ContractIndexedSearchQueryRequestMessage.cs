// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryRequestMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the contract indexed search query operation.</summary>
    [MessageContract]
    public class ContractIndexedSearchQueryRequestMessage : RequestMessageDataContract
    {
    }
}
