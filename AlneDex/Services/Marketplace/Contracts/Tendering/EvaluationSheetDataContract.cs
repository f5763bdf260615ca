// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation sheet on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSheetDataContract
    {
    }
}
