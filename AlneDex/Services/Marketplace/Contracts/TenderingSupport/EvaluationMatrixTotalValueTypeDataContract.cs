// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixTotalValueTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation matrix total value type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationMatrixTotalValueTypeDataContract
    {
    }
}
