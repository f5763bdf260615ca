/*
 * Concrete collection of search-result rows; it adds only a parameterless constructor to its
 * generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryResultSetModelCollection : OperationTypeSearchQueryResultSetModelCollectionGenerated {
        
        public OperationTypeSearchQueryResultSetModelCollection() {
        }
    }
}
