// Plain stand-in of the missing data sheet manager's Tendering support: the model of the reply notes question that the reply envelope
// includes: the question in edition and the envelope's states its model creator gives it (the questionnaire locked, a counter
// proposal).
namespace AlneDex.DataSheetManager.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyNotesQuestionSupplierModel : MVCEntityModelBase
    {
        public ReplyNotesQuestionSupplierModel()
        {
            AddChildNode(QuestionInEdition = new ReplyNotesQuestionModelValueNode());
            AddChildNode(QuestionnaireLocked = new BooleanValueNode());
            AddChildNode(IsCounterProposal = new BooleanValueNode());
        }

        public ReplyNotesQuestionModelValueNode QuestionInEdition { get; set; }

        public BooleanValueNode QuestionnaireLocked { get; set; }

        public BooleanValueNode IsCounterProposal { get; set; }
    }
}
