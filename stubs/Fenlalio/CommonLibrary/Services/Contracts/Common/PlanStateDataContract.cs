// Stand-in for the maker's framework: the values PlanStateDataContract (a contract execution plan's state), which no part ships (the values the callers name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum PlanStateDataContract
    {
        [EnumMember]
        Pending,

        [EnumMember]
        InExecution,

        [EnumMember]
        Completed,

        [EnumMember]
        Cancelled,

        [EnumMember]
        Observed,

        [EnumMember]
        Rated,

        [EnumMember]
        AdHocOverride,

        [EnumMember]
        Approved,

        [EnumMember]
        Concluded,

        [EnumMember]
        Rejected,

        [EnumMember]
        RECEIVED,

        [EnumMember]
        REENGINEERINGREQUESTED,

        // The states part 004's contract detail view names (a plan waiting for the borrower's or the buyer's acceptance, deployed,
        // fully executed, finally approved, canceled).
        [EnumMember]
        WaitingForBorrower,

        [EnumMember]
        WaitingForAcceptance,

        [EnumMember]
        PlanDeployed,

        [EnumMember]
        Full,

        [EnumMember]
        FinalApproved,

        [EnumMember]
        Canceled
    }
}
