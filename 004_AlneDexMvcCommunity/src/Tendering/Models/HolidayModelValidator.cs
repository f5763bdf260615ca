/*
 * Concrete validator for holiday models that adds no rules, so the four required-field checks of
 * HolidayModelValidatorGenerated are all it applies.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;

    [Serializable]
    public class HolidayModelValidator : HolidayModelValidatorGenerated
    {
    }
}
