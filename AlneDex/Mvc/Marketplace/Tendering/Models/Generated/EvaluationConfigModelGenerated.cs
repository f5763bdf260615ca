// Stand-in for the product's own code: the generated base of EvaluationConfigModel, the evaluation configuration of a procedure request,
// with the members part 024's evaluation configuration edit reads (the edit's generated controller finds them by this type).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationConfigModelGenerated : MVCEntityModelBase
    {
        protected EvaluationConfigModelGenerated()
        {
            AddChildNode(DefinitionType = new EvaluationConfigDefinitionTypeValueNode());
            AddChildNode(DefineEvaluation = new BooleanValueNode());
            AddChildNode(EvaluationMethod = new EvaluationConfigMethodValueNode());
            AddChildNode(PublishEvaluationSystemToBidders = new BooleanValueNode());
            AddChildNode(AwardWillBeMadeByLot = new BooleanValueNode());
            AddChildNode(UseEvaluationEAuction = new BooleanValueNode());
        }

        // How the configuration is defined (by characteristic, evaluation items, ...): a new item of a configuration by characteristic
        // is given the lowest price model.
        public EvaluationConfigDefinitionTypeValueNode DefinitionType { get; set; }

        // Whether the request is evaluated at all, and by which method.
        public BooleanValueNode DefineEvaluation { get; set; }

        public EvaluationConfigMethodValueNode EvaluationMethod { get; set; }

        // Whether the bidders see the evaluation system.
        public BooleanValueNode PublishEvaluationSystemToBidders { get; set; }

        // Whether the award is made lot by lot.
        public BooleanValueNode AwardWillBeMadeByLot { get; set; }

        // Whether the evaluation runs in an electronic auction.
        public BooleanValueNode UseEvaluationEAuction { get; set; }
    }
}
