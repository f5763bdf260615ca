/*
 * Base validator for ResourceModel whose OnValidate checks nothing and returns true for every
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    [Serializable]
    public abstract class ResourceModelValidatorGenerated : NodeValidator<ResourceModel>
    {
        #region Public abstract methods

        protected override bool OnValidate(ResourceModel node)
        {
            bool result = true;
            return result;
        }

        #endregion

    }
}
