// Stand-in for the product's own code: the marketplace assessment of a reply (its choice on each phase of the procedure assessment),
// as the reply assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAssessmentModel : MVCEntityModelBase
    {
        public ReplyAssessmentModel()
        {
            AddChildNode(ProcedureAssessmentUniqueIdentifier = new StringValueNode());
            AddChildNode(ReplyAnalysisAssessmentState = new StringValueNode());
            AddChildNode(BaseState = new ReplyAssessmentStateDataContractValueNode());
            AddChildNode(NonCompliances = new StringValueNode());
            AddChildNode(ReplyAssessmentChoices = new ReplyAssessmentChoiceModelValueNodeCollectionValueNode());
            AddChildNode(UserName = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(AssessmentDateTime = new DateTimeValueNode());
        }

        // The procedure assessment the assessment is made on.
        public StringValueNode ProcedureAssessmentUniqueIdentifier { get; set; }

        // The state of the reply analysis when the assessment was confirmed.
        public StringValueNode ReplyAnalysisAssessmentState { get; set; }

        // Draft (the one in course) or Restartable (an earlier one).
        public ReplyAssessmentStateDataContractValueNode BaseState { get; set; }

        // The non-compliances of a disqualified reply, as typed.
        public StringValueNode NonCompliances { get; set; }

        // The choice made on each phase.
        public ReplyAssessmentChoiceModelValueNodeCollectionValueNode ReplyAssessmentChoices { get; set; }

        // A copy of the assessment with copies of its choices (the reply assessment edit works on a copy of the stored draft); marked new,
        // the copy takes a new temporary id.
        public virtual ReplyAssessmentModel Clone(bool markAsNew)
        {
            var clone = new ReplyAssessmentModel();
            clone.Id.Value = Id.Value;
            clone.ProcedureAssessmentUniqueIdentifier.Value = ProcedureAssessmentUniqueIdentifier.Value;
            clone.ReplyAnalysisAssessmentState.Value = ReplyAnalysisAssessmentState.Value;
            clone.BaseState.Value = BaseState.Value;
            clone.NonCompliances.Value = NonCompliances.Value;
            if (ReplyAssessmentChoices.HasValue)
            {
                foreach (var choice in ReplyAssessmentChoices.Value)
                {
                    if (choice.Value == null)
                        continue;
                    var copy = new ReplyAssessmentChoiceModel();
                    copy.PhaseUniqueIdentifier.Value = choice.Value.PhaseUniqueIdentifier.Value;
                    copy.PhaseUniqueName.Value = choice.Value.PhaseUniqueName.Value;
                    copy.ChoiceUniqueIdentifier.Value = choice.Value.ChoiceUniqueIdentifier.Value;
                    copy.ChoiceUniqueName.Value = choice.Value.ChoiceUniqueName.Value;
                    copy.ReplyPreviousAnalysisMappingState.Value = choice.Value.ReplyPreviousAnalysisMappingState.Value;
                    clone.ReplyAssessmentChoices.Value.AddChildNode(new ReplyAssessmentChoiceModelValueNode(copy));
                }
            }
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
        // Who made the assessment, its state's label and when (the reply analysis edit's list of assessments).
        public StringValueNode UserName { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DateTimeValueNode AssessmentDateTime { get; set; }
    }
}
