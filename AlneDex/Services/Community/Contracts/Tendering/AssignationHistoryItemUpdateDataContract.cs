// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A item of an assignation history to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AssignationHistoryItemUpdateDataContract : AssignationHistoryItemDataContract
    {
    }
}
