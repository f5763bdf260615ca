// Stand-in for the product's own code: the marketplace reply analysis, as the procedure assessment edit's model (part 024) holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAnalysisModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public ReplyAnalysisModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(ReplyAssessment = new ReplyAssessmentModelValueNodeCollectionValueNode());
        }

        // The identifiers the analysis is known by: its own (the reply's) and its procedure's (PPI): a procedure document of the engine.
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }

        // The state of the analysis (Disqualified, ...), which the choices made on the assessment phases move.
        public StringValueNode State { get; set; }

        // The assessments of the reply: at most one draft, the earlier ones restartable.
        public ReplyAssessmentModelValueNodeCollectionValueNode ReplyAssessment { get; set; }
    }
}
