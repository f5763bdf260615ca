// Stand-in for the product's own code: a node of the model tree holding a AssessmentPhaseChoiceModel (its members read through the node).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseChoiceModelValueNode : MVCModelValueNodeBase<AssessmentPhaseChoiceModel>
    {
        public AssessmentPhaseChoiceModelValueNode()
        {
        }

        public AssessmentPhaseChoiceModelValueNode(AssessmentPhaseChoiceModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Every accessor here hands back the held model's own child node, not a copy, so setting
        /// its value changes the model; with no model held it gives null rather than an empty node,
        /// so callers check before reading.
        /// </summary>
        public StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public StringValueNode UniqueName
        {
            get { return Value == null ? null : Value.UniqueName; }
        }

        public StringValueNode TranslatedLabel
        {
            get { return Value == null ? null : Value.TranslatedLabel; }
        }

        /// <summary>
        /// Get-only, like the others: replacing the node itself has to be done on the model's
        /// settable property.
        /// </summary>
        public StringValueNode ReplyAnalysisMappingState
        {
            get { return Value == null ? null : Value.ReplyAnalysisMappingState; }
        }
    }
}
