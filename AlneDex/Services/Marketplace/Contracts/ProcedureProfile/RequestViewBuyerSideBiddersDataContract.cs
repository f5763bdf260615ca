// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RequestViewBuyerSideBiddersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    /// <summary>The request view buyer side bidders data contract values.</summary>
    [DataContract]
    public enum RequestViewBuyerSideBiddersDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        Interested,
        [EnumMember]
        Invited,
        [EnumMember]
        ManuallyInvited,
        [EnumMember]
        Offered,
        [EnumMember]
        RegisterToReply,
        [EnumMember]
        RejectedOffer,
        [EnumMember]
        Replied
    }
}
