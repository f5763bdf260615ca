// Stand-in for the product's own code: a market, as a screen's model holds it (part 001's evaluation system edit model and market
// association dialog hold it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;

    [Serializable]
    public class MarketRefModel : MarketRefModelGenerated
    {
    }
}
