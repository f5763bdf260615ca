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
        REENGINEERINGREQUESTED
    }
}
