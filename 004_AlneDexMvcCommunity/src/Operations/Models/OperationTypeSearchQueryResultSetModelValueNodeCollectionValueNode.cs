/*
 * Concrete collection of search-result value nodes; it adds only a parameterless constructor to
 * the generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode : OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        
        public OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode() {
        }
    }
}
