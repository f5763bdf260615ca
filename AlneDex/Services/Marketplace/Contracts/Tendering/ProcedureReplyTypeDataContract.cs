// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyTypeDataContract,
// the kind of a reply as part 024's supplier replies widget tells them apart (a technical reply, a negotiation reply, a finding).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureReplyTypeDataContract
    {
        [EnumMember]
        Technical,
        [EnumMember]
        Negotiation,
        [EnumMember]
        Finding
    }
}
