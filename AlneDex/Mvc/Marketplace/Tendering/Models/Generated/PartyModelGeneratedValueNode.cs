// Stand-in for the product's own code: a node of the model tree holding a party by its generated base, so that it takes part 024's
// PartyModel (the fullest party model, which derives from it) where a party reference names its party.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PartyModelGeneratedValueNode : MVCModelValueNodeBase<PartyModelGenerated>
    {
        public PartyModelGeneratedValueNode()
        {
        }

        public PartyModelGeneratedValueNode(PartyModelGenerated value)
            : base(value)
        {
        }
    }
}
