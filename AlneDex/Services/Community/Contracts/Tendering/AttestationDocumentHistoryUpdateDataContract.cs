// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AttestationDocumentHistoryUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A history of attestation documents to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AttestationDocumentHistoryUpdateDataContract : AttestationDocumentHistoryDataContract
    {
    }
}
