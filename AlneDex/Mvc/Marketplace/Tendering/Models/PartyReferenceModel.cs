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
        }

        public StringValueNode PartyName { get; set; }
    }
}
