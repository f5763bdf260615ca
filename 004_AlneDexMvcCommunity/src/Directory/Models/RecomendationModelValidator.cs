/*
 * Serializable recommendation model validator that declares nothing itself; whatever rules it
 * applies are inherited from RecomendationModelValidatorGenerated.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessEntities;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Directory.Models
{    
    /// <summary>
    /// Serializable is repeated here because the attribute is not inherited from the base class.
    /// </summary>
    [Serializable]
    public class RecomendationModelValidator : RecomendationModelValidatorGenerated
    {
    }
}
