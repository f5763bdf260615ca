using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigModelValidator
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigModelValidator : OpportunitiesWidgetConfigModelValidatorGenerated
    {
    }
}
