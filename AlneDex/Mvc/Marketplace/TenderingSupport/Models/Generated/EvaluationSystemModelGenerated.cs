// Stand-in for the product's own code: the generated base of EvaluationSystemModel, an evaluation system as the evaluation
// system edit screen's model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationSystemModelGenerated : MVCEntityModelBase
    {
        protected EvaluationSystemModelGenerated()
        {
            AddChildNode(TemplateName = new MultiLanguageStringValueNode());
            AddChildNode(TemplateSharingType = new TemplateSharingTypeValueNode());
            AddChildNode(ActivationState = new BaseStateValueNode());
        }

        // The system's name in each language.
        public MultiLanguageStringValueNode TemplateName { get; set; }

        public TemplateSharingTypeValueNode TemplateSharingType { get; set; }

        public BaseStateValueNode ActivationState { get; set; }
    }
}
