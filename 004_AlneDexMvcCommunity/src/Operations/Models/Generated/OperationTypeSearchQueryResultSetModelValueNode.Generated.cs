/*
 * Wraps one search-result row as a value node. The parameterless constructor leaves the value to
 * the base default, and the other passes the given row to the base.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<OperationTypeSearchQueryResultSetModel> {
        
        public OperationTypeSearchQueryResultSetModelValueNodeGenerated() {
        }
        
        public OperationTypeSearchQueryResultSetModelValueNodeGenerated(OperationTypeSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
