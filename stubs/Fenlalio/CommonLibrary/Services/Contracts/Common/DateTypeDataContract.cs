// Stand-in for the maker's framework: the kind of a date (of a procedure's schedule) that an event can count from.
// The members are the kinds the parts name; no part gives their values, so they take the order written here. A
// data contract enum crosses WCF only with a member for its value.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum DateTypeDataContract
    {
        [EnumMember] AmendmentDeadline,
        [EnumMember] AmendmentMaximumReplyDate,
        [EnumMember] AuctionDate,
        [EnumMember] AuctionEndDate,
        [EnumMember] AuctionParticipantsNotificationDate,
        [EnumMember] AuctionPublishingDate,
        [EnumMember] AuctionResultsDate,
        [EnumMember] AuctionStartDate,
        [EnumMember] DataAdjudicacao,
        [EnumMember] DataPublicidade,
        [EnumMember] FORMULA,
        [EnumMember] InquiryEffectiveDate,
        [EnumMember] InquiryTakeLocationDate,
        [EnumMember] OpeningRepliesDate,
    }
}
