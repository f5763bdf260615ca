// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The contract notice state data contract values.</summary>
    [DataContract]
    public enum ContractNoticeStateDataContract
    {
        [EnumMember]
        AWARDFINALIZED,
        [EnumMember]
        Awarded,
        [EnumMember]
        Canceled,
        [EnumMember]
        CanceledAcquisitionStage,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Closed,
        [EnumMember]
        ClosedAcquisitionStage,
        [EnumMember]
        Created,
        [EnumMember]
        DELETED,
        [EnumMember]
        Download,
        [EnumMember]
        Draft,
        [EnumMember]
        InActive,
        [EnumMember]
        Indexed,
        [EnumMember]
        NoticeCreated,
        [EnumMember]
        Open,
        [EnumMember]
        PUBLISHED,
        [EnumMember]
        Preparing,
        [EnumMember]
        Production,
        [EnumMember]
        Publish,
        [EnumMember]
        Published,
        [EnumMember]
        ReceivingReplies,
        [EnumMember]
        ReqCancel,
        [EnumMember]
        Suspended
    }
}
