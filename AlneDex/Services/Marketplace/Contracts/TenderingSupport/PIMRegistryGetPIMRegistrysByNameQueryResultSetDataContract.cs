// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The pim registry get pim registrys by name query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract
    {
    }
}
