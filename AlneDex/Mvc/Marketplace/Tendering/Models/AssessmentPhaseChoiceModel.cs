// Stand-in for the product's own code: a choice that a phase of the procedure assessment offers (its name, label and the state of the reply analysis it leads to), as the reply assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseChoiceModel : MVCEntityModelBase
    {
        public AssessmentPhaseChoiceModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(UniqueName = new StringValueNode());
            AddChildNode(TranslatedLabel = new StringValueNode());
            AddChildNode(ReplyAnalysisMappingState = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode UniqueName { get; set; }

        public StringValueNode TranslatedLabel { get; set; }

        // The state the reply analysis takes when the choice is made.
        public StringValueNode ReplyAnalysisMappingState { get; set; }
    }
}
