// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetBaseStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The base states of an evaluation sheet, as part 024's evaluation sheet edit tells them apart.</summary>
    [DataContract]
    public enum EvaluationSheetBaseStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        Submitted,
        [EnumMember]
        ApprovedState,
        [EnumMember]
        Closed
    }
}
