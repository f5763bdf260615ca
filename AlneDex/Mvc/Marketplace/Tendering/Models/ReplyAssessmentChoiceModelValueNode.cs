// Stand-in for the product's own code: a node of the model tree holding a ReplyAssessmentChoiceModel (its members read through the node).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Wraps a ReplyAssessmentChoiceModel so it can sit in a collection node; each property below
    /// hands back the wrapped model's node of the same name, or null while no model is held.
    /// </summary>
    [Serializable]
    public class ReplyAssessmentChoiceModelValueNode : MVCModelValueNodeBase<ReplyAssessmentChoiceModel>
    {
        /// <summary>
        /// Leaves the node without a model, so every property below returns null until one is
        /// given.
        /// </summary>
        public ReplyAssessmentChoiceModelValueNode()
        {
        }

        /// <summary>
        /// ReplyAssessmentModel.Clone uses this to wrap each copied choice before adding it to the
        /// clone's choices.
        /// </summary>
        public ReplyAssessmentChoiceModelValueNode(ReplyAssessmentChoiceModel value)
            : base(value)
        {
        }

        public StringValueNode PhaseUniqueIdentifier
        {
            get { return Value == null ? null : Value.PhaseUniqueIdentifier; }
        }

        public StringValueNode PhaseUniqueName
        {
            get { return Value == null ? null : Value.PhaseUniqueName; }
        }

        public StringValueNode ChoiceUniqueIdentifier
        {
            get { return Value == null ? null : Value.ChoiceUniqueIdentifier; }
        }

        public StringValueNode ChoiceUniqueName
        {
            get { return Value == null ? null : Value.ChoiceUniqueName; }
        }

        /// <summary>
        /// Returns the model's own node object, so setting its Value through this property changes
        /// the wrapped model.
        /// </summary>
        public StringValueNode ReplyPreviousAnalysisMappingState
        {
            get { return Value == null ? null : Value.ReplyPreviousAnalysisMappingState; }
        }
    }
}
