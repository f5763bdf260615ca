/*
 * Concrete validator that the generated search parameters constructor attaches; it adds no rules,
 * so the inherited OnValidate returns true for every node passed in.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchQueryParametersModelValidator : SkinSearchQueryParametersModelValidatorGenerated
    {
    }
}
