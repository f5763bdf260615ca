/*
 * Validates search parameters by returning true from OnValidate without reading any field, so
 * every TSAEventSearchQueryParametersModel passes, including one with an inverted date range.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class TSAEventSearchQueryParametersModelValidatorGenerated : NodeValidator<TSAEventSearchQueryParametersModel>
    {
        protected override bool OnValidate(TSAEventSearchQueryParametersModel node)
        {
            bool isDataValid = true;
            return isDataValid;
        }
    }
}
