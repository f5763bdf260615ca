// Stand-in for the product's own code: a market, as a screen's model holds it (part 001's evaluation system edit model and
// market association dialog hold it): its name and its code.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MarketRefModel : MVCEntityModelBase
    {
        public MarketRefModel()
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
