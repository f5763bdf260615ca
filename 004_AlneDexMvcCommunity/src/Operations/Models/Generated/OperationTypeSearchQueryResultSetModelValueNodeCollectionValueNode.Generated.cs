namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.AjaxScroll;
    
    
    /// <summary>
    /// Collection whose items are value nodes that each wrap a result row.
    /// </summary>
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OperationTypeSearchQueryResultSetModelValueNode, OperationTypeSearchQueryResultSetModel> {
    }
}
