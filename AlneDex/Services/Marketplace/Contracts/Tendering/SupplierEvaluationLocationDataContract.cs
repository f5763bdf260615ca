// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The supplier evaluation location data contract values.</summary>
    [DataContract]
    public enum SupplierEvaluationLocationDataContract
    {
        [EnumMember]
        Award,
        [EnumMember]
        Marketplace,
        [EnumMember]
        ReplyAnalysis
    }
}
