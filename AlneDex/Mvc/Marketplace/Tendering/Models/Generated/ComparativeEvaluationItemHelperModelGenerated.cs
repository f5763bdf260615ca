// Stand-in for the product's own code: the generated base of ComparativeEvaluationItemHelperModel (a reply offered to part 024's
// comparative evaluation edit: its supplier, whether it is chosen, and the previous evaluation it may reuse).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ComparativeEvaluationItemHelperModelGenerated : MVCEntityModelBase
    {
        protected ComparativeEvaluationItemHelperModelGenerated()
        {
            AddChildNode(ReplyUniqueIdentifier = new StringValueNode());
            AddChildNode(ProcedureReplyName = new StringValueNode());
            AddChildNode(CompanyCode = new StringValueNode());
            AddChildNode(QualificationStatus = new ReplyAnalysisStateValueNode());
            AddChildNode(IsSelected = new BooleanValueNode());
            AddChildNode(UsePreviousEvaluation = new BooleanValueNode());
            AddChildNode(PreviousEvaluations = new KeyValuePairModelValueNodeCollectionValueNode());
            AddChildNode(SelectedEvaluation = new StringValueNode());
        }

        // The reply, its name and its supplier's company.
        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode ProcedureReplyName { get; set; }

        public StringValueNode CompanyCode { get; set; }

        public ReplyAnalysisStateValueNode QualificationStatus { get; set; }

        // Whether the reply is taken into the evaluation.
        public BooleanValueNode IsSelected { get; set; }

        // Whether a previous evaluation of the reply is reused (chosen among PreviousEvaluations, by its key).
        public BooleanValueNode UsePreviousEvaluation { get; set; }

        public KeyValuePairModelValueNodeCollectionValueNode PreviousEvaluations { get; set; }

        public StringValueNode SelectedEvaluation { get; set; }
    }
}
