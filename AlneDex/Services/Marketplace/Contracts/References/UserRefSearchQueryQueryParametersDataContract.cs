// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.UserRefSearchQueryQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user ref search query query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserRefSearchQueryQueryParametersDataContract
    {
    }
}
