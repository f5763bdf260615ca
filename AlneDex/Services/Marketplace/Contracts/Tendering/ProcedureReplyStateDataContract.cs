// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyStateDataContract,
// the state of a reply as part 024's supplier replies widget styles its rows (a new reply, a live one).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureReplyStateDataContract
    {
        [EnumMember]
        New,
        [EnumMember]
        Live
    }
}
