/*
 * Abstract collection value node of ResourceModelValueNode items holding ResourceModel entities;
 * all behaviour comes from MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    [Serializable]
    public abstract class ResourceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ResourceModelValueNode, ResourceModel>
    {
    }
}
