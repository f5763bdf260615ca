// Stand-in for the product's own code: a criterion of an evaluation system (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationCriteriaModel : MVCEntityModelBase
    {
        public EvaluationCriteriaModel()
        {
            AddChildNode(Descriptor = new MultiLanguageStringValueNode());
        }

        // The text that names the criterion in each language (a tie-breaking rule's criteria choice and a weighting item show it).
        public MultiLanguageStringValueNode Descriptor { get; set; }
    }
}
