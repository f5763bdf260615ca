// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation config criterion on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationConfigCriterionDataContract
    {
    }
}
