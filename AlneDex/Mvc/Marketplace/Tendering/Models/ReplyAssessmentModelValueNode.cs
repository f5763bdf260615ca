// Stand-in for the product's own code: a node of the model tree holding a ReplyAssessmentModel (its members read through the node).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps a ReplyAssessmentModel for the tree; the properties below pass through to five of its
    /// nodes and give null while no model is held. UserName, StateLabel, AssessmentDateTime and
    /// Clone are not exposed here and are reached through Value.
    /// </summary>
    [Serializable]
    public class ReplyAssessmentModelValueNode : MVCModelValueNodeBase<ReplyAssessmentModel>
    {
        public ReplyAssessmentModelValueNode()
        {
        }

        public ReplyAssessmentModelValueNode(ReplyAssessmentModel value)
            : base(value)
        {
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureAssessmentUniqueIdentifier
        {
            get { return Value == null ? null : Value.ProcedureAssessmentUniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisAssessmentState
        {
            get { return Value == null ? null : Value.ReplyAnalysisAssessmentState; }
        }

        /// <summary>
        /// Null here means no model is held; a held model always returns its node, whose own value
        /// may still be unset.
        /// </summary>
        public ReplyAssessmentStateDataContractValueNode BaseState
        {
            get { return Value == null ? null : Value.BaseState; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NonCompliances
        {
            get { return Value == null ? null : Value.NonCompliances; }
        }

        /// <summary>
        /// Gives the model's collection node itself, not a copy, so callers must test for null
        /// before reading its Value.
        /// </summary>
        public ReplyAssessmentChoiceModelValueNodeCollectionValueNode ReplyAssessmentChoices
        {
            get { return Value == null ? null : Value.ReplyAssessmentChoices; }
        }
    }
}
