// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The lot assessment state enum data contract values.</summary>
    [DataContract]
    public enum LotAssessmentStateEnumDataContract
    {
        [EnumMember]
        Assessed,
        [EnumMember]
        Disqualified,
        [EnumMember]
        Pending,
        [EnumMember]
        Qualified
    }
}
