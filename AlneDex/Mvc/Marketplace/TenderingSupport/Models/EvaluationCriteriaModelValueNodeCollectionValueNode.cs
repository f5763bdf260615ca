// Stand-in for the product's own code: a node of the model tree holding a list of EvaluationCriteriaModel nodes (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationCriteriaModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<EvaluationCriteriaModelValueNode, EvaluationCriteriaModel>
    {
    }
}
