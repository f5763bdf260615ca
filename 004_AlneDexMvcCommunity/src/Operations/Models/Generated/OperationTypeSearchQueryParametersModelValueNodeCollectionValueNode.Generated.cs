namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.AjaxScroll;
    
    
    /// <summary>
    /// Collection whose items are value nodes that each wrap a filter model.
    /// </summary>
    [Serializable()]
    public abstract class OperationTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OperationTypeSearchQueryParametersModelValueNode, OperationTypeSearchQueryParametersModel> {
    }
}
