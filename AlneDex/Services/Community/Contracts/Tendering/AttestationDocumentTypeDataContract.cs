// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.AttestationDocumentTypeDataContract (the Community tendering service's own, which the Tendering area's value node reads; no file names a value).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AttestationDocumentTypeDataContract
    {

    }
}
