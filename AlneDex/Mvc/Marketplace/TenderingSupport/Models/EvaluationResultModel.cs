// Stand-in for the product's own code: the result of an evaluation for one criterion (part 001's evaluation simulation makes one
// per criterion, keyed by the criterion's code in the criteria tree).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationResultModel : MVCEntityModelBase
    {
        public EvaluationResultModel()
        {
            AddChildNode(CriteriaUniqueIdentifier = new StringValueNode());
        }

        public StringValueNode CriteriaUniqueIdentifier { get; set; }
    }
}
