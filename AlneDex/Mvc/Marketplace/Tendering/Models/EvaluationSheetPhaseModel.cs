// Stand-in for the product's own code: a phase of an evaluation sheet item, as part 024's evaluation sheet edit lists it: its order,
// weight and comparative evaluations.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSheetPhaseModel : MVCEntityModelBase
    {
        public EvaluationSheetPhaseModel()
        {
            AddChildNode(Order = new Int32ValueNode());
            AddChildNode(Weight = new DecimalValueNode());
            AddChildNode(SimpleData = new ComparativeEvaluationSimpleDataModelValueNodeCollectionValueNode());
        }

        public Int32ValueNode Order { get; set; }

        public DecimalValueNode Weight { get; set; }

        public ComparativeEvaluationSimpleDataModelValueNodeCollectionValueNode SimpleData { get; set; }
    }
}
