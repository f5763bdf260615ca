// Stand-in for the product's own code: a comparative evaluation as a phase of an evaluation sheet lists it (part 024's evaluation sheet
// edit's grid): its name, state and whether it is the one selected for the award.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ComparativeEvaluationSimpleDataModel : MVCEntityModelBase
    {
        public ComparativeEvaluationSimpleDataModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(BaseState = new ComparativeEvaluationBaseStateValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(SelectedToAward = new BooleanValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public ComparativeEvaluationBaseStateValueNode BaseState { get; set; }

        public StringValueNode StateLabel { get; set; }

        public BooleanValueNode SelectedToAward { get; set; }
    }
}
