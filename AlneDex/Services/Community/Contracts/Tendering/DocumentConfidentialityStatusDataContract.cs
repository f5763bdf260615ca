// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The document confidentiality status on the wire (as part 029's client of the service declares it).</summary>
    [DataContract]
    public enum DocumentConfidentialityStatusDataContract : int
    {
        [EnumMember] Denied = 0,
        [EnumMember] Accepted = 1,
        [EnumMember] IsConfidential = 2,
        [EnumMember] IsNotConfidential = 3,
    }
}
