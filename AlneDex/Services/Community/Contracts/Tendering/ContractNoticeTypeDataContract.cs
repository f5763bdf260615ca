// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice type on the wire (an enumeration, as part 029's client of the service declares it).</summary>
    [Serializable]
    [DataContract]
    public enum ContractNoticeTypeDataContract : int
    {
        [EnumMember] RFB = 0,
        [EnumMember] RFI = 1,
        [EnumMember] RFP = 2,
        [EnumMember] RFQ = 3,
        [EnumMember] RTP = 4,
        [EnumMember] RFS = 5,
        [EnumMember] RFA = 6,
    }
}
