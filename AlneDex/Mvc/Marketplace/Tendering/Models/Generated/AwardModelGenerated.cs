// Stand-in for the product's own code: the generated base of the marketplace award (part 024's award edit model; its notes and
// non-compliances dialog reads the award's state on it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class AwardModelGenerated : MVCModelBase
    {
        protected AwardModelGenerated()
        {
            BaseState = new AwardStateValueNode();
            AddChildNode(BaseState);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        // The award's state (an open award takes notes and non-compliances on its qualification items).
        public AwardStateValueNode BaseState { get; set; }

        // The award's unique identifier (the owner code of the documents stored for it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }
    }
}
