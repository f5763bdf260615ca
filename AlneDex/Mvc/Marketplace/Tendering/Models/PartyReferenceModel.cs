// Stand-in for the product's own code: a party as an award's qualification item names it (part 024's comparative evaluation edit shows its name).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PartyReferenceModel : MVCEntityModelBase
    {
        public PartyReferenceModel()
        {
            AddChildNode(PartyName = new StringValueNode());
            AddChildNode(ReferencedParty = new Generated.PartyModelGeneratedValueNode());
            AddChildNode(PartyUniqueIdentifier = new StringValueNode());
        }

        public StringValueNode PartyName { get; set; }

        // The procedure's party it refers to (part 024's award edit matches qualified and lottery-excluded parties on its id and puts its PartyModel there).
        public Generated.PartyModelGeneratedValueNode ReferencedParty { get; set; }

        // The party's unique identifier (part 024's evaluation sheet edit gives it to its ranking's rows).
        public StringValueNode PartyUniqueIdentifier { get; set; }
    }
}
