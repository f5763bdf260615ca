// Stand-in for the product's own code: a phase of the marketplace procedure assessment (its choices, the states of the reply analysis it can be assessed in, and the choice made for the reply in course), as the reply assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseModel : MVCEntityModelBase
    {
        public AssessmentPhaseModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(UniqueName = new StringValueNode());
            AddChildNode(TranslatedLabel = new StringValueNode());
            AddChildNode(ReplyAssessmentChoiceUniqueName = new StringValueNode());
            AddChildNode(AssessmentPhaseChoices = new AssessmentPhaseChoiceModelValueNodeCollectionValueNode());
            AddChildNode(AssessmentPhaseAvailableStates = new AssessmentPhaseAvailableStateModelValueNodeCollectionValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode UniqueName { get; set; }

        public StringValueNode TranslatedLabel { get; set; }

        // The name of the choice made for the reply being assessed (set by the reply assessment edit, not stored).
        public StringValueNode ReplyAssessmentChoiceUniqueName { get; set; }

        public AssessmentPhaseChoiceModelValueNodeCollectionValueNode AssessmentPhaseChoices { get; set; }

        public AssessmentPhaseAvailableStateModelValueNodeCollectionValueNode AssessmentPhaseAvailableStates { get; set; }
    }
}
