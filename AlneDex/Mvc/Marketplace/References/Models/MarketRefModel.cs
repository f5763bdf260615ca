// Stand-in for the product's own code: a market, as a screen's model holds it (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MarketRefModel : MVCEntityModelBase
    {
    }
}
