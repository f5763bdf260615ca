// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The reply type data contract values.</summary>
    [DataContract]
    public enum ReplyTypeDataContract
    {
        [EnumMember]
        Declaration,
        [EnumMember]
        FullProposal,
        [EnumMember]
        Proposal
    }
}
