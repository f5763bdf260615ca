// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The procurement contract state data contract values.</summary>
    [DataContract]
    public enum ProcurementContractStateDataContract
    {
        [EnumMember]
        Approved,
        [EnumMember]
        Modified,
        [EnumMember]
        PendingApproval,
        [EnumMember]
        ProcurementContractStateFinished,
        [EnumMember]
        ProcurementContractStateRunning,
        [EnumMember]
        Rejected
    }
}
