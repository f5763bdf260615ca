/*
 * Concrete validator with no members, so a specific-legal-framework list query parameters model
 * always passes through the inherited OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Platform;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActiveSpecificLegalFrameworkListQueryParametersModelValidator : GetActiveSpecificLegalFrameworkListQueryParametersModelValidatorGenerated
    {
    }
}
