// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ListToPublishStateDataContract
// (the values the code names).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The publication states of a list to publish (the bidders list, the replies list).</summary>
    [DataContract]
    public enum ListToPublishStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        NotPublished,
        [EnumMember]
        Published,
        [EnumMember]
        PUBLISHED,
        [EnumMember]
        Unpublished,
        [EnumMember]
        BidsListPublishedAwaitingReplies,
        [EnumMember]
        PPIInterestedListPublished
    }
}
