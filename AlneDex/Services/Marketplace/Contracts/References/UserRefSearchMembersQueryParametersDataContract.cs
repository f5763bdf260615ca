// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user ref search members query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserRefSearchMembersQueryParametersDataContract
    {
    }
}
