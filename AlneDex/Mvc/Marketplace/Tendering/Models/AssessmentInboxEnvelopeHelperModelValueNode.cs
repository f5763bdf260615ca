// Stand-in for the product's own code: a node of the model tree holding a AssessmentInboxEnvelopeHelperModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AssessmentInboxEnvelopeHelperModelValueNode : MVCModelValueNodeBase<AssessmentInboxEnvelopeHelperModel>
    {
        public AssessmentInboxEnvelopeHelperModelValueNode()
        {
        }

        public AssessmentInboxEnvelopeHelperModelValueNode(AssessmentInboxEnvelopeHelperModel value)
            : base(value)
        {
        }
    }
}
