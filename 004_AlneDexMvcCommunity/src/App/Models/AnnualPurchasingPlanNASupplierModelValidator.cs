using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, and should be modified as one sees fit.
    ///
    /// This is the node validator model for controllers, containing the model schema for all components.
    /// PLACEMENTHINTS: Add methods and custom overrides bellow this section.
    /// </summary>
    [System.SerializableAttribute()]
    public class AnnualPurchasingPlanNASupplierModelValidator : Generated.AnnualPurchasingPlanNASupplierModelValidatorGenerated
    {
    }
}
