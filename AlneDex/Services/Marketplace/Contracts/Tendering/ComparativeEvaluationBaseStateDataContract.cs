// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationBaseStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The states of a comparative evaluation, as part 024's comparative evaluation edit tells them apart.</summary>
    [DataContract]
    public enum ComparativeEvaluationBaseStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        Active,
        [EnumMember]
        WaitingForState,
        [EnumMember]
        Bounced,
        [EnumMember]
        Completed
    }
}
