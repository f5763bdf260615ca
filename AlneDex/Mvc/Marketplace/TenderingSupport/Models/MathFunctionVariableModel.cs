// Stand-in for the product's own code: a variable of an evaluation system's math functions (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class MathFunctionVariableModel : MathFunctionVariableModelGenerated
    {
    }
}
