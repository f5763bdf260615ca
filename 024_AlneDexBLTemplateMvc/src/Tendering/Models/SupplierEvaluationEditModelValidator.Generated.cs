using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// SupplierEvaluationEditModel validator class.
    /// </summary>
    [Serializable]
    public class SupplierEvaluationEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationEditModelValidatorGenerated
    {
    }
}
