// Stand-in for the product's own contracts (no part ships them): the states of an award in the marketplace tendering contract
// (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AwardStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        UnderApproval,
        [EnumMember]
        Active,
        [EnumMember]
        Finish,
        [EnumMember]
        Canceled,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Trashed
    }
}
