// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientsGroupDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Runtime.Serialization;

    /// <summary>The message recipients group data contract values.</summary>
    [DataContract]
    public enum MessageRecipientsGroupDataContract
    {
        [EnumMember]
        AllInvitedCompanies,
        [EnumMember]
        Awardees,
        [EnumMember]
        Bidders,
        [EnumMember]
        Interested,
        [EnumMember]
        NotAwardedBidders,
        [EnumMember]
        Others,
        [EnumMember]
        Public
    }
}
