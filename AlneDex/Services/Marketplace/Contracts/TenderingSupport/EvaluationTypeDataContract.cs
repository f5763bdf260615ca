// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>How an analysis evaluates its suppliers (the map hides the evaluation item of one without evaluation).</summary>
    [DataContract]
    public enum EvaluationTypeDataContract
    {
        [EnumMember]
        WithoutEvaluation
    }
}
