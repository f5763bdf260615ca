/*
 * Concrete, serializable collection value node for resource value nodes, adding nothing to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    [Serializable]
    public class ResourceModelValueNodeCollectionValueNode : Generated.ResourceModelValueNodeCollectionValueNodeGenerated
    {
    }
}
