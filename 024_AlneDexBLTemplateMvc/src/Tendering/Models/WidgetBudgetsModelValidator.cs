using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validator for the WidgetBudgetsModel class
    /// </summary>
    [Serializable()]
    public class WidgetBudgetsModelValidator : Generated.WidgetBudgetsModelValidatorGenerated
    {
    }
}
