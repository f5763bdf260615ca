using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validator for the WidgetClarificationsModel class
    /// </summary>
    [Serializable()]
    public class WidgetClarificationsModelValidator : Generated.WidgetClarificationsModelValidatorGenerated
    {
    }
}
