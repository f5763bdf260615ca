// Stand-in for the product's own generated code: the generated base of the marketplace reply evaluation model, with the members
// the reply evaluation edit and the evaluation simulation of part 024 read and set.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyEvaluationModelGenerated : MVCEntityModelBase
    {
        protected ReplyEvaluationModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(ReplyUniqueIdentifier = new StringValueNode());
            AddChildNode(ReplyAnalysisUniqueIdentifier = new StringValueNode());
            AddChildNode(LotUniqueIdentifier = new StringValueNode());
            AddChildNode(EvaluationSystemIdentifier = new StringValueNode());
            AddChildNode(EvaluationConfigItemId = new Int64ValueNode());
            AddChildNode(EvaluationMethod = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNode());
            AddChildNode(Score = new DecimalValueNode());
            AddChildNode(CalculatedBestCase = new DecimalValueNode());
            AddChildNode(CalculatedWorstCase = new DecimalValueNode());
            AddChildNode(OriginatorPartyCompanyCode = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public StringValueNode LotUniqueIdentifier { get; set; }

        public StringValueNode EvaluationSystemIdentifier { get; set; }

        // The item of the evaluation configuration the reply is evaluated on.
        public Int64ValueNode EvaluationConfigItemId { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNode EvaluationMethod { get; set; }

        // The reply's score, and the best and worst score its items allow.
        public DecimalValueNode Score { get; set; }

        public DecimalValueNode CalculatedBestCase { get; set; }

        public DecimalValueNode CalculatedWorstCase { get; set; }

        // The company code of the reply's supplier (the comparative evaluation grid's score column shows its name).
        public StringValueNode OriginatorPartyCompanyCode { get; set; }
    }
}
