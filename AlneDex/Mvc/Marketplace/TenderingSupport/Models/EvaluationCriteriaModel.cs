// Stand-in for the product's own code: a criterion of an evaluation system (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationCriteriaModel : EvaluationCriteriaModelGenerated
    {
        public EvaluationCriteriaModel()
        {
            AddChildNode(Descriptor = new MultiLanguageStringValueNode());
        }

        // The text that names the criterion in each language (a tie-breaking rule's criteria choice and a weighting item show it).
        public MultiLanguageStringValueNode Descriptor { get; set; }

        // Marks the fields that the criterion's row requires (its descriptor) for the screen's check.
        public void SetRequiredAttributes()
        {
            Descriptor.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
    }
}
