// Stand-in for the product's own code: the marketplace opening phase, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class OpeningPhaseModel : MVCEntityModelBase
    {
        public OpeningPhaseModel()
        {
            Label = new StringValueNode();
            AddChildNode(Label);
            BaseState = new OpeningPhaseStateValueNode();
            AddChildNode(BaseState);
        }

        // The phase's label: "#" separated, its sentence code second and its default text third.
        public StringValueNode Label { get; set; }

        public OpeningPhaseStateValueNode BaseState { get; set; }
    }
}
