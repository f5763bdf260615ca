// Stand-in for the product's own code: the enum NegotiationRoundNoticeTypeEnumDataContract of the Community Tendering contract, which no part ships
// for this contract (part 029's client declares its own); part 004's negotiation round notice nodes name it and no caller names a value.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum NegotiationRoundNoticeTypeEnumDataContract
    {
    }
}
