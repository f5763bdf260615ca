/*
 * Concrete, instantiable recommendation collection; it adds nothing to its abstract generated base
 * except the Serializable attribute.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessEntities;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class RecomendationModelCollection : RecomendationModelCollectionGenerated
    {
    }
}
