// Stand-in for the product's own code: the choice made for a reply on one phase of the procedure assessment, as the reply assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAssessmentChoiceModel : MVCEntityModelBase
    {
        public ReplyAssessmentChoiceModel()
        {
            AddChildNode(PhaseUniqueIdentifier = new StringValueNode());
            AddChildNode(PhaseUniqueName = new StringValueNode());
            AddChildNode(ChoiceUniqueIdentifier = new StringValueNode());
            AddChildNode(ChoiceUniqueName = new StringValueNode());
            AddChildNode(ReplyPreviousAnalysisMappingState = new StringValueNode());
        }

        public StringValueNode PhaseUniqueIdentifier { get; set; }

        public StringValueNode PhaseUniqueName { get; set; }

        public StringValueNode ChoiceUniqueIdentifier { get; set; }

        public StringValueNode ChoiceUniqueName { get; set; }

        // The state the reply analysis had before the choice was made.
        public StringValueNode ReplyPreviousAnalysisMappingState { get; set; }
    }
}
