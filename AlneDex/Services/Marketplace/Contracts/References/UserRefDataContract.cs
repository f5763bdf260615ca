// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user ref on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserRefDataContract
    {
    }
}
