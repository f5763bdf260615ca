// Stand-in for the product's own code: the generated base of a party (a company taking part), holding the members that part 024's
// buyer catalogue details reads through this type: its name and its party type, whose number names the type's sentence.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PartyModelGenerated : MVCEntityModelBase
    {
        protected PartyModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            PartyType = new Int32ValueNode();
            AddChildNode(PartyType);
        }

        public StringValueNode Name { get; set; }

        public Int32ValueNode PartyType { get; set; }
    }
}
