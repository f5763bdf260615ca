/*
 * Validation hook for the search-parameters model that accepts every node. OnValidate starts
 * result at true and returns it unchanged.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryParametersModelValidatorGenerated : NodeValidator<OperationTypeSearchQueryParametersModel> {
        
        protected override bool OnValidate(OperationTypeSearchQueryParametersModel node) {
            bool result = true;
            return result;
        }
    }
}
