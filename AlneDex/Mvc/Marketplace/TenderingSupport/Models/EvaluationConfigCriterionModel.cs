// Stand-in for the product's own code: the marketplace evaluation configuration criterion, as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationConfigCriterionModel : MVCEntityModelBase
    {
        public EvaluationConfigCriterionModel()
        {
            AddChildNode(Descriptor = new StringValueNode());
        }

        // The criterion's text, which a tie-breaking rule on the criterion takes as its description.
        public StringValueNode Descriptor { get; set; }
    }
}
