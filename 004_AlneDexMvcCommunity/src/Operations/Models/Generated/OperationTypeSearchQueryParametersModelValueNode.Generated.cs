/*
 * Wraps one search-parameters model as a value node. The parameterless constructor leaves the
 * value to the base default, and the other passes the given model to the base.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<OperationTypeSearchQueryParametersModel> {
        
        public OperationTypeSearchQueryParametersModelValueNodeGenerated() {
        }
        
        public OperationTypeSearchQueryParametersModelValueNodeGenerated(OperationTypeSearchQueryParametersModel value) : 
                base(value) {
        }
    }
}
