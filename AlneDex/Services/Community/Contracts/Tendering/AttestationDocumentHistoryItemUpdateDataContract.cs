// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AttestationDocumentHistoryItemUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A attestation document of a history to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AttestationDocumentHistoryItemUpdateDataContract : AttestationDocumentHistoryItemDataContract
    {
    }
}
