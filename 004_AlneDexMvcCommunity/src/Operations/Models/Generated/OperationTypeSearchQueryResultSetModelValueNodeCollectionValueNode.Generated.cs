/*
 * Collection base for search-result value nodes, typed by both the node class and the row model it
 * wraps; it adds no members.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OperationTypeSearchQueryResultSetModelValueNode, OperationTypeSearchQueryResultSetModel> {
    }
}
