/*
 * Validates a management model by returning true from OnValidate without reading it, so every
 * TSAManagementModel passes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class TSAManagementModelValidatorGenerated : NodeValidator<TSAManagementModel>
    {
        protected override bool OnValidate(TSAManagementModel node)
        {
            bool isDataValid = true;
            return isDataValid;
        }
    }
}
