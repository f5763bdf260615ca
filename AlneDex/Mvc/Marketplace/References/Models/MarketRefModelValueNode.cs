// Stand-in for the product's own code: a node of the model tree holding a MarketRefModel (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MarketRefModelValueNode : MVCModelValueNodeBase<MarketRefModel>
    {
        public MarketRefModelValueNode()
        {
        }

        public MarketRefModelValueNode(MarketRefModel value)
            : base(value)
        {
        }
    }
}
