// Stand-in for the product's own code: the generated base of EvaluationCriteriaModel (part 001's criteria flat tree rows and
// cells read it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationCriteriaModelGenerated : MVCEntityModelBase
    {
        protected EvaluationCriteriaModelGenerated()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(CriteriaInputType = new CriteriaInputTypeValueNode());
            AddChildNode(RelativeEvaluationScaleId = new Int64ValueNode());
            AddChildNode(InputEvalSystemId = new Int64ValueNode());
            AddChildNode(InputName = new StringValueNode());
            AddChildNode(InputEvalMatrixId = new Int64ValueNode());
            AddChildNode(EvaluationTeamId = new Int64ValueNode());
            AddChildNode(EvaluationTeamName = new StringValueNode());
        }

        // The criterion's code in the criteria tree (its row's key), e.g. "3.1.2".
        public StringValueNode UniqueIdentifier { get; set; }

        // How the criterion's value is entered.
        public CriteriaInputTypeValueNode CriteriaInputType { get; set; }

        // The scale of the evaluation system that scores the criterion.
        public Int64ValueNode RelativeEvaluationScaleId { get; set; }

        // The evaluation system the criterion takes its input from (its id and name), or the evaluation matrix.
        public Int64ValueNode InputEvalSystemId { get; set; }

        public StringValueNode InputName { get; set; }

        public Int64ValueNode InputEvalMatrixId { get; set; }

        // The team that evaluates the criterion (its id and name).
        public Int64ValueNode EvaluationTeamId { get; set; }

        public StringValueNode EvaluationTeamName { get; set; }
    }
}
