// Stand-in for the maker's framework: the kind of a signature: V1 a detached signature, V2 a PDF signature.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public enum SignatureVersionDataContract
    {
        [EnumMember]
        V1,
        [EnumMember]
        V2
    }
}
