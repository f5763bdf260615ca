// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ModificationRejectionLogUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A modification rejection log to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ModificationRejectionLogUpdateDataContract : ModificationRejectionLogDataContract
    {
    }
}
