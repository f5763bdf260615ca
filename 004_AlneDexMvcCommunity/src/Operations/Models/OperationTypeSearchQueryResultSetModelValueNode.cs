/*
 * Concrete value node wrapping one search-result row. Both constructors only forward to the
 * generated base, one with no value and one with the given row.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryResultSetModelValueNode : OperationTypeSearchQueryResultSetModelValueNodeGenerated {
        
        public OperationTypeSearchQueryResultSetModelValueNode() {
        }
        
        public OperationTypeSearchQueryResultSetModelValueNode(OperationTypeSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
