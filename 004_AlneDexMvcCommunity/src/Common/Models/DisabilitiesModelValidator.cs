/*
 * Validator for DisabilitiesModel that adds nothing to DisabilitiesModelValidatorGenerated, whose
 * OnValidate returns true for every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Translate.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class DisabilitiesModelValidator : DisabilitiesModelValidatorGenerated
    {
    }
}
