// Stand-in for the maker's framework: the states of a document, which no part ships (the values the callers name; ACTIVE and Active
// are the two spellings the callers use).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public enum DocumentStateDataContract
    {
        [EnumMember]
        Uploaded,

        [EnumMember]
        Active,

        [EnumMember]
        ACTIVE,

        [EnumMember]
        Revoked
    }
}
