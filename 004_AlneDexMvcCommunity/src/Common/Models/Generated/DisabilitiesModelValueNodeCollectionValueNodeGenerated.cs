/*
 * Abstract collection value node over DisabilitiesModelValueNode items and DisabilitiesModel,
 * adding nothing to MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class DisabilitiesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DisabilitiesModelValueNode, DisabilitiesModel>
    {
    }
}
