/*
 * Validation hook for a search-result row that accepts every node. OnValidate starts result at
 * true and returns it unchanged.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelValidatorGenerated : NodeValidator<OperationTypeSearchQueryResultSetModel> {
        
        protected override bool OnValidate(OperationTypeSearchQueryResultSetModel node) {
            bool result = true;
            return result;
        }
    }
}
