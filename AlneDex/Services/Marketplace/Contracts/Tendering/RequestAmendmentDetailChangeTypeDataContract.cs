// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDetailChangeTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>What a detail of a request amendment changes in the request's attestation documents.</summary>
    [DataContract]
    public enum RequestAmendmentDetailChangeTypeDataContract
    {
        [EnumMember]
        AddedDocumentTemplate,
        [EnumMember]
        RemoveDocumentTemplate,
        [EnumMember]
        ChangedDocument,
    }
}
