/*
 * Validates a result row by returning true from OnValidate without reading it, so every
 * TSAEventSearchQueryResultSetModel passes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class TSAEventSearchQueryResultSetModelValidatorGenerated : NodeValidator<TSAEventSearchQueryResultSetModel>
    {
        protected override bool OnValidate(TSAEventSearchQueryResultSetModel node)
        {
            bool isDataValid = true;
            return isDataValid;
        }
    }
}
