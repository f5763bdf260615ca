// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDecisionLevelDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis decision level data contract values.</summary>
    [DataContract]
    public enum ComparativeAnalysisDecisionLevelDataContract
    {
        [EnumMember]
        NotDefined
    }
}
