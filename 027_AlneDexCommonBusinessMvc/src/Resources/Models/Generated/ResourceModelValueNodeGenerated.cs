/*
 * Abstract value node wrapping one ResourceModel. The parameterless constructor sets no value
 * itself, and the other passes the given model to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    [Serializable]
    public abstract class ResourceModelValueNodeGenerated : MVCEntityModelValueNodeBase<ResourceModel>
    {
        #region Constructors

        public ResourceModelValueNodeGenerated()
        {
        }

        public ResourceModelValueNodeGenerated(ResourceModel value)
            : base(value)
        {
        }

        #endregion

    }
}
