// Stand-in for the product's own code: a node of the model tree holding a AssessmentPhaseModel (its members read through the node).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseModelValueNode : MVCModelValueNodeBase<AssessmentPhaseModel>
    {
        public AssessmentPhaseModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given phase model; the accessors below then reach its nodes directly.
        /// </summary>
        public AssessmentPhaseModelValueNode(AssessmentPhaseModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Each scalar accessor returns the wrapped model's own node, or null when no model is
        /// held.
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
        /// Writing the chosen name through this node changes the wrapped phase.
        /// </summary>
        public StringValueNode ReplyAssessmentChoiceUniqueName
        {
            get { return Value == null ? null : Value.ReplyAssessmentChoiceUniqueName; }
        }

        /// <summary>
        /// Both collections come back as the model's own collection nodes, so adding or removing
        /// entries through them changes the phase itself; with no model held they are null, not
        /// empty, so check before iterating.
        /// </summary>
        public AssessmentPhaseChoiceModelValueNodeCollectionValueNode AssessmentPhaseChoices
        {
            get { return Value == null ? null : Value.AssessmentPhaseChoices; }
        }

        public AssessmentPhaseAvailableStateModelValueNodeCollectionValueNode AssessmentPhaseAvailableStates
        {
            get { return Value == null ? null : Value.AssessmentPhaseAvailableStates; }
        }
    }
}
