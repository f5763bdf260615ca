// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The attestation document type data contract values.</summary>
    [DataContract]
    public enum AttestationDocumentTypeDataContract
    {

    }
}
