/*
 * Concrete, serializable node for a collection of recommendation value nodes; every member is
 * inherited from its abstract generated base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessEntities;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class RecomendationModelValueNodeCollectionValueNode : RecomendationModelValueNodeCollectionValueNodeGenerated
    {
    }
}
