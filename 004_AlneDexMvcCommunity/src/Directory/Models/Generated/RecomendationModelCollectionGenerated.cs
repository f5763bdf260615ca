/*
 * Declares two empty abstract generated bases that fix the generic type arguments for
 * recommendation model collections; whatever behaviour they have comes from the library base
 * classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class RecomendationModelCollectionGenerated : NodeBase<RecomendationModel>
    {
    }

    /// <summary>
    /// Binds the value-node type to the model type it wraps, for a collection of such nodes.
    /// </summary>
    [Serializable]
    public abstract class RecomendationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RecomendationModelValueNode, RecomendationModel>
    {
    }
}
