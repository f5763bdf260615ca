// Stand-in for the product's own code: a math function (the formula of a scale or weighting model) (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MathFunctionModel : MVCEntityModelBase
    {
    }
}
