// Stand-in for the product's own code: the generated base of MarketRefModel, a market as a screen's model holds it (part 001's
// evaluation system edit model and market association dialog hold it): its name and its code.
namespace AlneDex.Mvc.Marketplace.References.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MarketRefModelGenerated : MVCEntityModelBase
    {
        protected MarketRefModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            MarketCode = new StringValueNode();
            AddChildNode(MarketCode);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode MarketCode { get; set; }
    }
}
