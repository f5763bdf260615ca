/*
 * Concrete validator for the quick-preview model that adds no rules, so validation returns true,
 * as the generated base does.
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
    public class HolidayQuickPreviewModelValidator : HolidayQuickPreviewModelValidatorGenerated
    {
    }
}
