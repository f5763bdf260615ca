/*
 * Concrete validator that SpreadsheetModelGenerated's constructor attaches. It adds no rules, so
 * the generated base's OnValidate, which returns true, decides every result.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class SpreadsheetModelValidator : SpreadsheetModelValidatorGenerated
    {
    }
}
