// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.TypeOfContractItemDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The type of contract item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TypeOfContractItemDataContract
    {
    }
}
