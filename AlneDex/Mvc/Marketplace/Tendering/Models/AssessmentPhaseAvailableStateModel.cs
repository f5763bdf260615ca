// Stand-in for the product's own code: a state of the reply analysis in which a phase of the procedure assessment can be assessed, as the reply assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssessmentPhaseAvailableStateModel : MVCEntityModelBase
    {
        public AssessmentPhaseAvailableStateModel()
        {
            AddChildNode(State = new StringValueNode());
        }

        public StringValueNode State { get; set; }
    }
}
