/*
 * Typed node base for a collection of search-result rows; it adds nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelCollectionGenerated : NodeBase<OperationTypeSearchQueryResultSetModel> {
    }
}
