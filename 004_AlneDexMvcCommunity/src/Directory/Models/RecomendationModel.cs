/*
 * Serializable recommendation model that declares nothing itself; every member is inherited from
 * RecomendationModelGenerated.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class RecomendationModel : RecomendationModelGenerated
    {
    }
}
