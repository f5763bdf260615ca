// Stand-in for the product's own code: the values CompanyFeedbackStateDataContract of the Community Directory service, which no part ships (the values the Directory screens name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    /// <summary>The states of a company feedback record.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyFeedbackStateDataContract
    {
        [EnumMember]
        Pending,
        [EnumMember]
        PendingApproval,
        [EnumMember]
        Submitted,
        [EnumMember]
        InProgress,
        [EnumMember]
        InReview,
        [EnumMember]
        UnderReview,
        [EnumMember]
        NegativeFeedback,
        [EnumMember]
        ObjectionOpen,
        [EnumMember]
        Disputed,
        [EnumMember]
        Evaluated,
        [EnumMember]
        EvaluatedByCompany,
        [EnumMember]
        EvaluatedBySupervisingEntity,
        [EnumMember]
        Approved,
        [EnumMember]
        Rejected,
        [EnumMember]
        Published,
        [EnumMember]
        SentToMinistry,
        [EnumMember]
        WrittenInView,
        [EnumMember]
        WarningExpired,
        [EnumMember]
        Closed,
        [EnumMember]
        Canceled,
        [EnumMember]
        Cancelled,
        [EnumMember]
        Deleted
    }
}
