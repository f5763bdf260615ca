using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validator for the WidgetContractsModel class
    /// </summary>
    [Serializable()]
    public class WidgetContractsModelValidator : Generated.WidgetContractsModelValidatorGenerated
    {
    }
}
