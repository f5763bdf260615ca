// Stand-in for the product's own code: a node of the model tree holding a AssessmentPhaseAvailableStateModel (its state read through the node).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseAvailableStateModelValueNode : MVCModelValueNodeBase<AssessmentPhaseAvailableStateModel>
    {
        public AssessmentPhaseAvailableStateModelValueNode()
        {
        }

        public AssessmentPhaseAvailableStateModelValueNode(AssessmentPhaseAvailableStateModel value)
            : base(value)
        {
        }

        public StringValueNode State
        {
            get { return Value == null ? null : Value.State; }
        }
    }
}
