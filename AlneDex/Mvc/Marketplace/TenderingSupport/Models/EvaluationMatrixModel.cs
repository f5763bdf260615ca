// Stand-in for the product's own code: an evaluation matrix of an evaluation system (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationMatrixModel : MVCEntityModelBase
    {
    }
}
