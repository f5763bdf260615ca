/*
 * Wraps one ResourceModel as a tree value node, with both constructors only forwarding to the
 * generated base; the search controller fills its result trees with these.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    [Serializable]
    public class ResourceModelValueNode : Generated.ResourceModelValueNodeGenerated
    {
        public ResourceModelValueNode()
        {

        }

        public ResourceModelValueNode(ResourceModel value)
            : base(value)
        {

        }
    }
}
