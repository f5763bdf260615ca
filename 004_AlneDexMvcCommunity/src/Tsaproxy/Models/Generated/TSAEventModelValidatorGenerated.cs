/*
 * Validates an event model by returning true from OnValidate without reading the node, so every
 * TSAEventModel passes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class TSAEventModelValidatorGenerated : NodeValidator<TSAEventModel>
    {
        protected override bool OnValidate(TSAEventModel node)
        {
            bool isDataValid = true;
            return isDataValid;
        }
    }
}
