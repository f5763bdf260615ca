using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary>
    [Serializable]
    public class TSARuleParameterModelValidator : Generated.TSARuleParameterModelValidatorGenerated
    {
    }
}
