// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A item of an assignation history to create, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AssignationHistoryItemCreateDataContract : AssignationHistoryItemDataContract
    {
    }
}
