/*
 * Concrete value node wrapping one search-parameters model. Both constructors only forward to the
 * generated base, one with no value and one with the given model.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    
    
    [Serializable()]
    public class OperationTypeSearchQueryParametersModelValueNode : OperationTypeSearchQueryParametersModelValueNodeGenerated {
        
        public OperationTypeSearchQueryParametersModelValueNode() {
        }
        
        public OperationTypeSearchQueryParametersModelValueNode(OperationTypeSearchQueryParametersModel value) : 
                base(value) {
        }
    }
}
