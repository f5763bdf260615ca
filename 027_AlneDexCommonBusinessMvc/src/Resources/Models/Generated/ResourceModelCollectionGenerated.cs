/*
 * Abstract, serializable tree node whose children are ResourceModel entries; it adds nothing to
 * NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    [Serializable]
    public abstract class ResourceModelCollectionGenerated : NodeBase<ResourceModel>
    {
    }
}
